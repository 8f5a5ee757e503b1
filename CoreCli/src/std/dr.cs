/*
 * CopyCtor has an empty body, so copying through it changes neither struct.
 */
using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;  // DllImport, StructLayout, FieldOffset

namespace std
{
  //  NativeCppClass
  unsafe internal struct dr
  {
    public static void CopyCtor(dr* This, dr* Other)
    {
    }
  }
}

using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;  // DllImport, StructLayout, FieldOffset

namespace std
{
  unsafe internal struct se
  {
    public static void CopyCtor(se* This, se* Other)
    {
    }
  }

} // namespace std

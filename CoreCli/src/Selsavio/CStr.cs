/*
 * A 28-byte sequential struct handled through raw offsets. CopyCtor writes fixed values at offsets
 * 20 and 16 and into the first two bytes, then calls Assign with Other over the range 0 to
 * uint.MaxValue.
 */
using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;  // DllImport, StructLayout, FieldOffset
using static Module1;

namespace Selsavio
{
  //  NativeCppClass
  [StructLayout(LayoutKind.Sequential, Size = 28)]
  unsafe internal partial struct CStr
  {
    public static void CopyCtor(CStr* This, CStr* Other)
    {
      *(int*)((byte*)This + 20) = 7;
      *(int*)((byte*)This + 16) = 0;
      *(short*)This = 0;
      Assign((global::std.cq*)This, (global::std.cq*)Other, 0u, uint.MaxValue);
    }

    public static void Dtor(CStr* This)
    {
      int* Capacity = (int*)((byte*)This + 20);
      // Only when the value at offset 20 is 8 or more is the first word deleted as a pointer; the
      // fixed values are written back either way.
      if (8u <= (uint)(*Capacity))
      {
        delete((void*)(*(int*)This));
      }
      *Capacity = 7;
      *(int*)((byte*)This + 16) = 0;
      *(short*)This = 0;
    }
  }

}

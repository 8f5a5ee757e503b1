// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio.SharedPtr
{
  //  NativeCppClass
  unsafe internal partial struct _SharedPtr_Impl
  {
    //  NativeCppClass
    unsafe internal partial struct InterlockedCounter
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ei
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ej
    {
    }

    //  NativeCppClass
    unsafe internal partial struct el
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ek
  {
  }
}

// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.GkFuelDrvMisc
{
  //  NativeCppClass
  unsafe internal partial struct PumpDefine
  {
    //  NativeCppClass
    unsafe internal partial struct CPumpCapabilities
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CPumpPrecision
    {
    }
  }
}

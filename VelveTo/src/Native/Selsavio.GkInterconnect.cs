// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.GkInterconnect
{
  //  NativeCppClass
  unsafe internal partial struct SolroZoFuel
  {
    //  NativeCppClass
    unsafe internal partial struct CSolroZoFuelUploadDefinitions
    {
      //  NativeCppClass
      unsafe internal partial struct CGkUploadError
      {
        //  NativeCppClass
        unsafe internal partial struct CDataValueFlags
        {
        }
      }

      //  NativeCppEnum
      internal enum TGkUploadErrorCodes : int
      {
      }
    }
  }
}

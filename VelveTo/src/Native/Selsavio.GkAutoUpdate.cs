// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.GkAutoUpdate
{
  //  NativeCppClass
  unsafe internal partial struct CGkAutoUpdateDefinitions
  {
    //  NativeCppClass
    unsafe internal partial struct CGkAutoUpdateDownloadDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }
  }
}

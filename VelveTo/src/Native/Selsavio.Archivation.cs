// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.Archivation
{
  //  NativeCppClass
  unsafe internal partial struct CModuleArchivationDefinitions
  {
    //  NativeCppClass
    unsafe internal partial struct CExtractFromArchiveFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CGkArchiveListStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CModuleArchiveStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CArchFlags
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CModuleArchiveFileDefs
  {
    //  NativeCppClass
    unsafe internal partial struct CArchiveFileDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }
  }
}

// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.Documents
{
  //  NativeCppClass
  unsafe internal partial struct CCommonDefs
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentHeaderStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CStatus
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IDocuments
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentsList
    {
    }
  }
}

// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.BarcodeCollectorAgent
{
  //  NativeCppClass
  unsafe internal partial struct CCommonDef
  {
    //  NativeCppClass
    unsafe internal partial struct CBarcodeCollectorsListData
    {
    }
  }
}

// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.GkTradeEq
{
  //  NativeCppClass
  unsafe internal partial struct Scanner
  {
    //  NativeCppClass
    unsafe internal partial struct CScanDataDefinitions
    {
      //  NativeCppClass
      unsafe internal partial struct CScanDataStruct
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CScanTrackBarcode
      {
      }
    }
  }
}

// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio.GasKitInterProcess
{
  //  NativeCppClass
  unsafe internal partial struct CAppHandlerData
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CAppHandlerDefinitions
  {
    //  NativeCppClass
    unsafe internal partial struct CMasterToSlaveMessageStopRequest
    {
      //  NativeCppClass
      unsafe internal partial struct CDataFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSlaveToMasterMessageAppStoppedNotify
    {
      public CDataFlags Flags;

      //  NativeCppClass
      unsafe internal partial struct CDataFlags
      {
      }
    }

    //  NativeCppEnum
    internal enum TMessageKind : int
    {
    }
  }
}

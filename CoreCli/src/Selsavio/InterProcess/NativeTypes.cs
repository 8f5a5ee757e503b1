// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio.InterProcess
{
  //  NativeCppClass
  unsafe internal partial struct CGkInterProcess
  {
  }

  //  NativeCppClass
  unsafe public partial struct CGkInterProcessDefs
  {
    //  NativeCppClass
    unsafe public partial struct CMessage
    {
      internal uint JobKind;
      internal std.dt Data;
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IGkInterProcessEventHandler
  {
  }
}

// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Gk_Global
{
  //  NativeCppClass
  unsafe internal partial struct TimeCounterEngine
  {
    //  NativeCppClass
    unsafe internal partial struct nr
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct TimerIntervalEngine
  {
    //  NativeCppClass
    unsafe internal partial struct nq
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct TimerTickEngine
  {
    //  NativeCppClass
    unsafe internal partial struct CTicksEngine
    {
    }
  }
}

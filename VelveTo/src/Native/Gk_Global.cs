// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Gk_Global
{
  //  NativeCppClass
  unsafe internal partial struct TimeCounterEngine
  {
    //  NativeCppClass
    unsafe internal partial struct TimeCounterState
    {
    }

    //  NativeCppClass
    unsafe internal partial struct gdz
    {
    }

    //  NativeCppClass
    unsafe internal partial struct jez
    {
    }

    //  NativeCppClass
    unsafe internal partial struct mk
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct TimerIntervalEngine
  {
    //  NativeCppClass
    unsafe internal partial struct IntervalTimerState
    {
    }

    //  NativeCppClass
    unsafe internal partial struct gdy
    {
    }

    //  NativeCppClass
    unsafe internal partial struct jey
    {
    }

    //  NativeCppClass
    unsafe internal partial struct mj
    {
    }
  }
}

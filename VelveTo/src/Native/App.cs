// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace App
{
  //  NativeCppClass
  unsafe internal partial struct Progress
  {
    //  NativeCppClass
    unsafe internal partial struct State
    {
    }
  }
}

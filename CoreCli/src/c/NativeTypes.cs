// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace c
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

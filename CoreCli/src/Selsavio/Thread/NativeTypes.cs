// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio.Thread
{
  //  NativeCppClass
  unsafe internal partial struct CThreadStopException
  {
  }
}

// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio.InterProcess.Engine
{
  //  NativeCppClass
  unsafe internal partial struct IGkInterProcessConnectorFactory
  {
  }
}

// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.ConfiguratorAgent
{
  //  NativeCppClass
  unsafe internal partial struct CConfiguratorAgentObj
  {
  }
}

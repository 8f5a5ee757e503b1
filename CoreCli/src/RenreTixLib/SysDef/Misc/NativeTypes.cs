// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace RenreTixLib.SysDef.Misc
{
  //  NativeCppClass
  unsafe internal partial struct CMyDateTime
  {
  }
}

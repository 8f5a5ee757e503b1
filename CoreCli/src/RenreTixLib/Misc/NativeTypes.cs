// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace RenreTixLib.Misc
{
  //  NativeCppClass
  unsafe internal partial struct nt
  {
  }
}

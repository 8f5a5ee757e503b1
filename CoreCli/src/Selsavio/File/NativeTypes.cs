// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio.File
{
  //  NativeCppClass
  unsafe internal partial struct CLoggerConstructData
  {
  }

  //  NativeCppClass
  unsafe public partial struct CLoggerObj
  {
  }

  //  NativeCppClass
  unsafe public partial struct ILogger
  {
  }
}

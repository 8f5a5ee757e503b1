// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio
{
  //  NativeCppClass
  unsafe internal partial struct CGkSettingsFile
  {
  }

  //  NativeCppClass
  unsafe public partial struct CLog
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CMyInterlockedFlag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct em
  {
  }
}

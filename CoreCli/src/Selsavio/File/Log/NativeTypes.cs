// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio.File.Log
{
  //  NativeCppClass
  unsafe internal partial struct CLogFile
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CLogRawRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CSourcerId
    {
    }
  }
}

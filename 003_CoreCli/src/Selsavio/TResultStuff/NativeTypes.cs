// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio.TResultStuff
{
  //  NativeCppClass
  unsafe internal partial struct CResultErrCodesListBase
  {
    //  NativeCppClass
    unsafe internal partial struct IDefiner
    {
    }
  }

  //  NativeCppClass
  unsafe public partial struct CResultHelper
  {
  }
}

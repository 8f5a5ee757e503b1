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
    /// <summary>True when the helper holds one of the access-denied codes.</summary>
    public bool isAccessDenied()
    {
      fixed (CResultHelper* Self = &this)
      {
        var Code = (CoreCli.ResCode) Module1.GetResultCode(Self);
        return Code == CoreCli.ResCode.AccessDenied || Code == CoreCli.ResCode.ACCESS_DENIED || Code == CoreCli.ResCode.AccessDeniedForCurrentUser;
      }
    }
  }
}

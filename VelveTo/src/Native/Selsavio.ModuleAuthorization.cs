// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.ModuleAuthorization.AuthorizationClient.CModuleStateSpecificDef
{
  //  NativeCppClass
  unsafe internal partial struct CGkModuleSpecificSalesServer
  {
    //  NativeCppClass
    unsafe internal partial struct CMobilePayDataKey
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CMobilePayStateData
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }
  }
}

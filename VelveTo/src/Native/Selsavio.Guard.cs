// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.Guard.CertificateGuard
{
  //  NativeCppClass
  unsafe internal partial struct CGasKitCertificateGuardManagerDefinitions
  {
    //  NativeCppClass
    unsafe internal partial struct CCertificateGuardManagerStateStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CertificateGuardState
      {
      }

      //  NativeCppClass
      unsafe internal partial struct abv
      {
      }
    }
  }
}

namespace Selsavio.Guard
{
  //  NativeCppClass
  unsafe internal partial struct LicenceData
  {
    //  NativeCppClass
    unsafe internal partial struct CLicenceData
    {
    }
  }
}

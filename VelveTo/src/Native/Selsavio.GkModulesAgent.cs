// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.GkModulesAgent
{
  //  NativeCppClass
  unsafe internal partial struct CCommonDef
  {
    //  NativeCppClass
    unsafe internal partial struct CGkModuleStateData
    {
      //  NativeCppClass
      unsafe internal partial struct CStatus
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CGkModulesManagerUsersData
    {
      //  NativeCppClass
      unsafe internal partial struct CUserRights
      {
        //  NativeCppClass
        unsafe internal partial struct CRights
        {
        }
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CGkModulesStateUpdateData
    {
      //  NativeCppClass
      unsafe internal partial struct ModulesStateUpdateFlags
      {
      }

      //  NativeCppClass
      unsafe internal partial struct ModulesStateUpdateHeader
      {
      }

      //  NativeCppClass
      unsafe internal partial struct auh
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CGkAutoUpdateDownloadData
  {
    //  NativeCppClass
    unsafe internal partial struct CWorkFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CGkModulesAgentObj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CModulesAgentGuardCertificateManagerDefs
  {
    //  NativeCppClass
    unsafe internal partial struct CGkActivationResultUpdateData
    {
      //  NativeCppClass
      unsafe internal partial struct ActivationResultUpdateFlags
      {
      }

      //  NativeCppClass
      unsafe internal partial struct cno
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CGkActivationStateUpdateData
    {
      //  NativeCppClass
      unsafe internal partial struct ActivationStateUpdateFlags
      {
      }

      //  NativeCppClass
      unsafe internal partial struct cnm
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CUpdateDataGkActivationResult
  {
    //  NativeCppClass
    unsafe internal partial struct ActivationResultFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ActivationResultHeader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct cnu
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CUpdateDataGkActivationStateChanged
  {
    //  NativeCppClass
    unsafe internal partial struct ActivationStateChangedFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct cns
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CUpdateDataGkModulesStateChanged
  {
    //  NativeCppClass
    unsafe internal partial struct ModulesStateChangedFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct cnq
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IGkModulesAgentArchiveManager
  {
  }

  //  NativeCppClass
  unsafe public partial struct IGkModulesAgentGkAutoUpdateManager
  {
  }
}

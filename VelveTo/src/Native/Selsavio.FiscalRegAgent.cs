// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.FiscalRegAgent
{
  //  NativeCppClass
  unsafe internal partial struct CFiscalRegChequeDataDef
  {
    //  NativeCppClass
    unsafe internal partial struct CFiscalRegChequeAttributes
    {
      //  NativeCppClass
      unsafe internal partial struct CParams
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CFiscalRegChequeBasicData
    {
      //  NativeCppClass
      unsafe internal partial struct CPaymentItem
      {
        //  NativeCppClass
        unsafe internal partial struct CUzSpecificPaymentData
        {
          //  NativeCppClass
          unsafe internal partial struct CFlags
          {
          }
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CPaymentItem_SpecCopy
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CProperties
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CPurchaseItem
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CPurchaseItem_SpecCopy
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CFiscalRegCorrectionChequeData
    {
      //  NativeCppClass
      unsafe internal partial struct CPrescription
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CFiscalRegStateDef
  {
    //  NativeCppClass
    unsafe internal partial struct CFiscalRegGisMtReqData
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CFrCheckForcedMarkedCodesData
    {
      //  NativeCppClass
      unsafe internal partial struct CCheckResult
      {
        //  NativeCppClass
        unsafe internal partial struct CCheckDataBits
        {
        }
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CFrSumData
    {
      //  NativeCppClass
      unsafe internal partial struct CSales
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSales_SpecCopy
      {
      }
    }
  }
}

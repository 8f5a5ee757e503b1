// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.BankCardTerminalAgent
{
  //  NativeCppClass
  unsafe internal partial struct CCommonDef
  {
    //  NativeCppClass
    unsafe internal partial struct CBankCardTerminalAuthorizeExtraData
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CBankCardTerminalJobDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CProperties
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CBankCardTerminalPetrolPlusExtraData
    {
      //  NativeCppClass
      unsafe internal partial struct CPurchItem
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CBankCardTerminalReportData
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CBankCardTerminalStateDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CProperties
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CBankCardTerminalStatus
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CJobItem
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CBankCardTerminalTransactionChequeData
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CFuelBusinessSberbankKkmInfoData
    {
      //  NativeCppClass
      unsafe internal partial struct CPayment
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CTax
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct COpenTransactionAuthorizeParams
    {
      //  NativeCppClass
      unsafe internal partial struct CParams
      {
      }
    }
  }
}

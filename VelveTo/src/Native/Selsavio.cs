// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio
{
  //  NativeCppClass
  unsafe internal partial struct AgentCommon
  {
    //  NativeCppClass
    unsafe internal partial struct AgentCommonItemAwk
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentBlockA
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentBlockB
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentBlockK
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentBlockL
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentBufferBsi
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentBufferBsk
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonEmpty1
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonEmpty2
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonGnuStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonGnvStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonGohStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonHolderBoa
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonHolderBoc
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonHolderBoi
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonHolderBoj
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonRecordP
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonRecordQ
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonRecordR
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonRecordS
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonRecordT
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentCommonRecordU
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentDavRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentDaxRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentDbbRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentDbhRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentDbmRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentDbtRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentFlagBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentItemList
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentRecordA
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentRecordB
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentRecordC
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentRecordD
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentStateBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonHandleQ
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonHandleR
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonHandleS
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonHandleT
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonHandleU
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonHandleV
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonHandleW
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonHandleX
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonHandleY
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonHandleZ
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonRecordA
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonRecordB
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonRecordC
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonRecordD
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonRecordE
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonRecordF
    {
    }

    //  NativeCppClass
    unsafe internal partial struct efr
    {
    }

    //  NativeCppClass
    unsafe internal partial struct frp
    {
    }

    //  NativeCppClass
    unsafe internal partial struct fsf
    {
    }

    //  NativeCppClass
    unsafe internal partial struct gus
    {
    }
  }

  //  NativeCppEnum
  internal enum AgentCommonNativeUpdateKinds : int
  {
    // the notices every agent sends (CUpdateDataAgentCommonReadyChanged, ...SectionChanged, ...DeviceListChanged)
    AGENT_NATIVE_READY_CHANGED = 1,
    AGENT_NATIVE_SECTION_CHANGED = 2,
    AGENT_NATIVE_DEVICE_LIST_CHANGED = 3,
    // from here on the agent's own notices (gcSalesStatusChanged 1001, gcEventScan 2001, ...)
    AGENT_NATIVE_ADDITIONAL_UPDATE = 1000,
  }

  //  NativeCppClass
  unsafe internal partial struct CBool
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CFPumpState
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CFTankState
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CGasKitInfo
  {
    //  NativeCppClass
    unsafe internal partial struct CGasKitInfoFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CGasKitVersion
  {
    //  NativeCppClass
    unsafe internal partial struct CDigit
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CGkArchivesList
  {
    //  NativeCppClass
    unsafe internal partial struct CWorkFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CGkTaxSystemParams
  {
    //  NativeCppClass
    unsafe internal partial struct CRussiaTaxSystemParamsDef
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CInt
  {
  }

  //  NativeCppClass
  unsafe public partial struct CSalesBasket
  {
    //  NativeCppClass
    unsafe internal partial struct CActivePayment
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CNotification
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CPayModeInfo
    {
      //  NativeCppClass
      unsafe internal partial struct CDepartmentInfo
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CFuelInfo
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CFuelPrice
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CPurchase
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CRestrictions
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CSalesCurrentShiftState
  {
    //  NativeCppClass
    unsafe internal partial struct CDataBits
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CSalesFuelStateUserRights
  {
    //  NativeCppClass
    unsafe internal partial struct CDataFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CSalesProblemsList
  {
    //  NativeCppClass
    unsafe internal partial struct CProblem
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CSalesShiftBradetoSendQueriesList
  {
    //  NativeCppClass
    unsafe internal partial struct CBradetoSendQueryData
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CLastBradetoSendData
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CSalesShiftsList
  {
    //  NativeCppClass
    unsafe internal partial struct CShiftData
    {
      //  NativeCppClass
      unsafe internal partial struct CShiftOperator
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CStr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CStrEncodable
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CollectorDefSharedPtr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CollectorStateSharedPtr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ContainerPair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CurrentShiftPtr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CxeHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelSharedHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsListRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HandleRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HeaderSlot
  {
  }

  //  NativeCppClass
  unsafe public partial struct IAgentCommonInterface
  {
    //  NativeCppClass
    unsafe internal partial struct CAgentConnectorInfoData
    {
    }
  }

  //  NativeCppClass
  unsafe public partial struct IAgentConfigurator
  {
  }

  //  NativeCppClass
  unsafe public partial struct IAgentSalesManager
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesBankCardTerminalManager
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesBankCardTerminalsList
    {
      //  NativeCppClass
      unsafe internal partial struct CDataFlags
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSalesBankCardTerminal
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesBarcodeCollectorManager
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesBarcodeCollectorsState
    {
      //  NativeCppClass
      unsafe internal partial struct CBarcodeCollector
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesBasketManager
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesFiscalRegManager
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesFiscalRegsState
    {
      //  NativeCppClass
      unsafe internal partial struct CDataFlags
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CFiscalReg
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesFuelCounterManager
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentFuelCounters
    {
      //  NativeCppClass
      unsafe internal partial struct CCountersFPump
      {
        //  NativeCppClass
        unsafe internal partial struct CNozzle
        {
        }
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesFuelDecomeManager
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentFuelDecome
    {
      //  NativeCppClass
      unsafe internal partial struct CFuelDecomeData
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesFuelIncomeManager
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentFuelIncome
    {
      //  NativeCppClass
      unsafe internal partial struct CFuelIncomeData
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesFuelManager
  {
    //  NativeCppClass
    unsafe internal partial struct CFuelState
    {
      //  NativeCppClass
      unsafe internal partial struct CPump
      {
        //  NativeCppClass
        unsafe internal partial struct CNozzle
        {
          //  NativeCppClass
          unsafe internal partial struct CLinkCfg
          {
          }
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CTank
      {
        //  NativeCppClass
        unsafe internal partial struct CLevelMeter
        {
          //  NativeCppClass
          unsafe internal partial struct CLmSensor
          {
          }
        }
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesFuelPriceManager
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentFuelPrices
    {
      //  NativeCppClass
      unsafe internal partial struct CFuelPricePayMode
      {
        //  NativeCppClass
        unsafe internal partial struct CFuelPrice
        {
        }
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesFuelTankDataManager
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentFuelTankData
    {
      //  NativeCppClass
      unsafe internal partial struct CDataFTank
      {
      }
    }
  }

  //  NativeCppClass
  unsafe public partial struct ISalesGoodsManager
  {
    //  NativeCppClass
    unsafe public partial struct CAvailableGoods
    {
      //  NativeCppClass
      unsafe internal partial struct CDepartmentInfo
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CGoodsInfo
      {
      }
    }
  }

  //  NativeCppClass
  unsafe public partial struct ISalesJournal
  {
    //  NativeCppClass
    unsafe public partial struct CFiltersList
    {
    }

    //  NativeCppClass
    unsafe public partial struct CJournal
    {
      //  NativeCppClass
      unsafe internal partial struct CRowData
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesLocalProcessing
  {
    //  NativeCppClass
    unsafe internal partial struct CCardGroups
    {
      //  NativeCppClass
      unsafe internal partial struct CGroupData
      {
        //  NativeCppClass
        unsafe internal partial struct CFuelSaleParams
        {
        }

        //  NativeCppClass
        unsafe internal partial struct CGoodsSaleParams
        {
        }
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CCards
    {
      //  NativeCppClass
      unsafe internal partial struct CCardData
      {
        //  NativeCppClass
        unsafe internal partial struct CFuelData
        {
        }
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesLocalProcessingDocCards
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentLocalCards
    {
      //  NativeCppClass
      unsafe internal partial struct CCardData
      {
        //  NativeCppClass
        unsafe internal partial struct CFuelData
        {
        }

        //  NativeCppClass
        unsafe internal partial struct CFuelLimit
        {
        }
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesLocalProcessingDocGroups
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentLocalGroups
    {
      //  NativeCppClass
      unsafe internal partial struct CGroupData
      {
        //  NativeCppClass
        unsafe internal partial struct CFuelData
        {
        }

        //  NativeCppClass
        unsafe internal partial struct CFuelValues
        {
        }

        //  NativeCppClass
        unsafe internal partial struct CGoodsData
        {
        }

        //  NativeCppClass
        unsafe internal partial struct CGoodsValues
        {
        }
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesPayModeManager
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesPayModeList
    {
      //  NativeCppClass
      unsafe internal partial struct CDataFlags
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSalesPayMode
      {
        //  NativeCppClass
        unsafe internal partial struct CSalesFuelPrice
        {
        }
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ISalesShiftManager
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ModulesStateRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ObjectHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PackedCommonDicts
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PackedGoodsInfo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PackedStateData
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PtrHolderA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PtrHolderB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RefCountedPtr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RefCountedRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedCounter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedCounterAlt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedDocumentHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedDocumentPtr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedHolderBpvRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedHolderBqi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedHolderBrr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedHolderBsf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPointerGiq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPointerGjd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPointerGpa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPointerRefAlt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrHandleA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrHandleB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrHandleC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrReference
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrSlotB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UIntValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct aci
  {
  }

  //  NativeCppClass
  unsafe internal partial struct aga
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cvs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ein
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fpp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fqk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fql
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fro
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fsb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fsc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gxj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gxu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hja
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hjt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hju
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mgg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mgj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ol
  {
  }

  //  NativeCppClass
  unsafe internal partial struct oo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct oq
  {
  }
}

// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.SalesManagerAgent.CCardLocalProcessingDef
{
  //  NativeCppClass
  unsafe internal partial struct CSalesLocalCardDataStruct
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CFuelData
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CFuelData_SpecCopy
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CSalesLocalCardDataStruct_SpecCopy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSalesLocalCardGroupDataStruct
  {
    //  NativeCppClass
    unsafe internal partial struct CFuelSaleParams
    {
      //  NativeCppClass
      unsafe internal partial struct CModeFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CFuelSaleParams_SpecCopy
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CGoodsSaleParams
    {
      //  NativeCppClass
      unsafe internal partial struct CModeFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CGoodsSaleParams_SpecCopy
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CSalesLocalCardMoneyFundStruct
  {
  }
}

namespace Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef
{
  //  NativeCppClass
  unsafe internal partial struct CSalesLocalCardGroupDocumentStruct
  {
    //  NativeCppClass
    unsafe internal partial struct CGroupData
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CGroupData_SpecCopy
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CPrevData
    {
      //  NativeCppClass
      unsafe internal partial struct CFuelProperties
      {
      }
    }
  }
}

namespace Selsavio.SalesManagerAgent
{
  //  NativeCppClass
  unsafe internal partial struct CBankCardTerminalDef
  {
    //  NativeCppClass
    unsafe internal partial struct CBankCardTerminalStates
    {
      //  NativeCppClass
      unsafe internal partial struct CBankCardTerminal
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CBarcodeCollectorDef
  {
    //  NativeCppClass
    unsafe internal partial struct CBarcodeCollectorStateStruct
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CBasketsDef
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesBasketActivePaymentStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesBasketDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CSalesBasketActivePaymentStruct_SpecCopy
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSalesChequeDataStruct_SpecCopy
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSalesWorkingPaymentDataStruct_SpecCopy
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesBasketNotificationsDefinitions
    {
      //  NativeCppClass
      unsafe internal partial struct CBankCardAuthorizationProgress
      {
        public int State;
        public Selsavio.GkTypes.CMoneyUnit NewMoneyState;
        public Selsavio.GkTypes.CMoneyUnit OldMoneyState;
      }

      //  NativeCppClass
      unsafe internal partial struct CBankCardAuthorizationResult
      {
        public Selsavio.GkTypes.CMoneyUnit NewMoneyState;
        public Selsavio.GkTypes.CMoneyUnit OldMoneyState;
      }

      //  NativeCppClass
      unsafe internal partial struct CBankCardConfirmPaymentsRemove
      {
        public std.VectorStorage PaymentEntities;
      }

      //  NativeCppClass
      unsafe internal partial struct CBankCardPaymentSumTooLarge
      {
        public Selsavio.GkTypes.CMoneyUnit MinMoneyState;
        public Selsavio.GkTypes.CMoneyUnit MaxMoneyState;
      }

      //  NativeCppClass
      unsafe internal partial struct CBankCardPrepareForSumAuthorization
      {
        public Selsavio.GkTypes.CMoneyUnit NewMoneyState;
        public Selsavio.GkTypes.CMoneyUnit OldMoneyState;
      }

      //  NativeCppClass
      unsafe internal partial struct CBankCardSumAuthorizationData
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CBreakedPumpingWithThresholdDiscount
      {
        public Selsavio.GkTypes.CMoneyUnit MoneyState;
      }

      //  NativeCppClass
      unsafe internal partial struct CCardReadingExpired
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CChangingPayModeAfterPumpStarted
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CCheckingForcedMarkedCode
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CChooseForcedMarkedPrice
      {
        public Selsavio.GkTypes.CPriceUnit Price;
      }

      //  NativeCppClass
      unsafe internal partial struct CConfirmStornoChequePaymentParams
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CEquipmentMonitorData
      {
        public std.VectorStorage ExpiredEquipments;
        public std.VectorStorage WarningEquipments;
        //  NativeCppClass
        unsafe internal partial struct CEquipmentItem
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CErrorOccuredWhileGisMtCheck
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CForcedMarkedCodeCheckError
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CForcedMarkedCodeCheckFailed
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CForcedMarkedRequest
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CForcedMarkedTaxFailedToAdd
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CFuelBusinessSberbankAuthorizationData
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CFuelBusinessSberbankOperationProgress
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CFuelBusinessSberbankOperationResult
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CGisMtForcedMarkedCodeCheckFailed
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CGisMtForcedMarkedCodeChecking
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CLitreFundTerminalAuthorizationData
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CLitreFundTerminalOperationProgress
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CLitreFundTerminalOperationResult
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CLocalProcessingCardsActivationResult
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CLocalProcessingCardsChooseCardNumber
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CLocalProcessingCardsNeedPinCode
      {
        public int RestAttempts;
      }

      //  NativeCppClass
      unsafe internal partial struct COverfillAction
      {
        public std.VectorRange Overfilled;
      }

      //  NativeCppClass
      unsafe internal partial struct CPayModeWithoutPriceWhileOrderBySum
      {
        public std.VectorRange Orders;
      }

      //  NativeCppClass
      unsafe internal partial struct CPayModesMultiSelect
      {
        public std.VectorRange Info;
      }

      //  NativeCppClass
      unsafe internal partial struct CPetrolPlusAuthorizationData
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CPetrolPlusOperationProgress
      {
        public Selsavio.GkTypes.CFuelVolumeUnit UsedValue;
        public Selsavio.GkTypes.CFuelVolumeUnit OrigValue;
        public Selsavio.GkTypes.CMoneyUnit UnfinishedPrice;
        public Selsavio.GkTypes.CMoneyUnit LastPrice;
        public uint Flags;
      }

      //  NativeCppClass
      unsafe internal partial struct CPetrolPlusOperationResult
      {
        public CPetrolPlusOperationProgress Progress;
        public uint Flags;
      }

      //  NativeCppClass
      unsafe internal partial struct CPumpReStartWhenFullT
      {
        public uint FuelrackId;
      }

      //  NativeCppClass
      unsafe internal partial struct CPumpStartError
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CPumpStartOverSumIncome
      {
        public uint FuelrackId;
      }

      //  NativeCppClass
      unsafe internal partial struct CPurchaseOverfill
      {
        public std.VectorRange Overfilled;
      }

      //  NativeCppClass
      unsafe internal partial struct CPurchaseTankLevelAlarm
      {
        public uint FuelrackId;
      }

      //  NativeCppClass
      unsafe internal partial struct CResetBasketPayments
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSelectedPayModeFailed
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSolroZoCardsBonusParams
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSolroZoCardsCardBalanceResult
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSolroZoCardsGettingCardBalance
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSolroZoCardsInfo
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSolroZoCardsNeedPinCode
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSolroZoCardsPurchases
      {
        //  NativeCppClass
        unsafe internal partial struct CDiscounts
        {
        }

        //  NativeCppClass
        unsafe internal partial struct CPurchase
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CSolroZoCardsPurchasesOperationProgress
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSolroZoCardsPurchasesOperationResult
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CStornoChequePaymentParams
      {
        //  NativeCppClass
        unsafe internal partial struct CPaymentsData
        {
          //  NativeCppClass
          unsafe internal partial struct CApmSum
          {
          }
        }
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesBasketNotificationsStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesBasketPaymentSourceStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesBasketRestrictions
    {
      //  NativeCppClass
      unsafe internal partial struct CSalesLimit
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CSalesLimit_SpecCopy
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesChequeDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CChequeMiscData
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CChequePayment
      {
        //  NativeCppClass
        unsafe internal partial struct CProperties
        {
        }

        //  NativeCppClass
        unsafe internal partial struct CUzSpecificPayData
        {
          //  NativeCppClass
          unsafe internal partial struct CUzFlags
          {
          }
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CChequePayment_SpecCopy
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CChequePurchase
      {
        //  NativeCppClass
        unsafe internal partial struct CPurchFlags
        {
        }

        //  NativeCppClass
        unsafe internal partial struct CRegionalSpecificPurchData
        {
          //  NativeCppClass
          unsafe internal partial struct CProp
          {
          }
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CChequePurchase_SpecCopy
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CParams
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesPurchaseDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CFuel
      {
        //  NativeCppClass
        unsafe internal partial struct COrderModeBits
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CGoodsReturnData
      {
        //  NativeCppClass
        unsafe internal partial struct CGoodsItem
        {
          //  NativeCppClass
          unsafe internal partial struct CAttritutes
          {
          }

          //  NativeCppClass
          unsafe internal partial struct CSaleData
          {
          }
        }

        //  NativeCppClass
        unsafe internal partial struct CGoodsItem_SpecCopy
        {
        }
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CCommonDef
  {
    //  NativeCppClass
    unsafe internal partial struct CAvailableFuelNozzlesForMoveOrder
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesAddArhivedShiftsResult
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesCurrentShiftStruct
    {
      //  NativeCppClass
      unsafe internal partial struct COperator
      {
        //  NativeCppClass
        unsafe internal partial struct CStatus
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CStatusAndFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemsStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CProblem
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesShiftBradetoSendQueryStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CShift
      {
        //  NativeCppClass
        unsafe internal partial struct CSendStatus
        {
        }
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesStatus
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CStatusStateUpdateData
    {
      //  NativeCppClass
      unsafe internal partial struct CChanges
      {
      }

      //  NativeCppClass
      unsafe internal partial struct cku
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CFiscalRegDef
  {
    //  NativeCppClass
    unsafe internal partial struct CFiscalRegsListStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CFrStateData
      {
        //  NativeCppClass
        unsafe internal partial struct CFrJournalShift
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CFrStateData_SpecCopy
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesFiscalRegCorrectedChequeData
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesFiscalRegCorrectionChequeData
    {
      //  NativeCppClass
      unsafe internal partial struct CDblValue
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CPayData
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CPurchData
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CFuelCounterDef
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesFuelCounterDocumentStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CCounterData
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CNozzleData
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CFuelDecomeDef
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesFuelDecomeDocumentStruct
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CFuelDef
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesFuelPumpStateStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CNozzleDataInfo_SpecCopy
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesFuelShiftIncomesDecomesDataStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesFuelShiftSalesDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesFuelTankStateStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CProperties
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CFuelIncomeDef
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesFuelIncomeDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesFuelIncomeDocumentStruct
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CFuelTankDataDef
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesTankDataDocumentStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CTankData
      {
        //  NativeCppClass
        unsafe internal partial struct CFlags
        {
        }
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CGoodsDef
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesGoodsDataStruct
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CPayModeDef
  {
    //  NativeCppClass
    unsafe internal partial struct CFuelPrices
    {
      //  NativeCppClass
      unsafe internal partial struct CPriceValue
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CPriceValue_SpecCopy
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CPayModeDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CProperties
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CProblemsDef
  {
    //  NativeCppClass
    unsafe internal partial struct CSalesProblemActiveBasketStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemActiveFuelTestFillingStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemFuelPriceAbsentStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemFuelPumpErrorStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemFuelPumpFillingStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemFuelTankGradTblAbsentStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemFuelTankIncomingStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemFuelTankLowLevelStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemFuelTanksDiffStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemUncompleteDocCountersStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemUncompleteDocFuelPriceStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemUncompleteDocGoodsStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemUncompleteDocLocalCardsStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemUncompleteDocTanksStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemUncompleteFuelIncomeDecomeStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesProblemUserNotInShiftStruct
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CSalesFiscalRegFoundChequeDataHelper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CSalesManagerAgentObj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CTypesDef
  {
    //  NativeCppClass
    unsafe internal partial struct AgentHandleF
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentHandleG
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentHandleH
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentHandleI
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentHandleJ
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentHandleK
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentHandleL
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentHandleM
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentHandleN
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentHandleO
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesDisableReason
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CTypesDefGnqStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CTypesDefGnrStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CTypesDefGogStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CTypesDefRecordG
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CounterRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct GoodsAmountRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct PayModeEntry
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesMoneyBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesPriceBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesTypeEzj
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesTypeNu
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesTypesDefLl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesTypesDefMh
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesTypesDefMk
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesTypesDefMn
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesTypesDefMq
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesTypesDefMt
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesTypesDefMw
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SalesTypesDefNc
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesDefEntry
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesDefItem
    {
    }

    //  NativeCppClass
    unsafe internal partial struct efq
    {
    }

    //  NativeCppClass
    unsafe internal partial struct frn
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ls
    {
    }

    //  NativeCppClass
    unsafe internal partial struct mz
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CUpdateDataEventScan
  {
    //  NativeCppClass
    unsafe internal partial struct cpn
    {
    }

    //  NativeCppClass
    unsafe internal partial struct cpo
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CUpdateDataSalesStatusChanged
  {
    //  NativeCppClass
    unsafe internal partial struct cpl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct cpm
    {
    }
  }
}

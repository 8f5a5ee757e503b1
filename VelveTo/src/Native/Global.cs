// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

//  NativeCppClass
unsafe internal partial struct BufferBase
{
}

//  NativeCppClass
unsafe internal partial struct ElementStorage
{
}

//  NativeCppClass
unsafe internal partial struct TerminalNodeEntry
{
}

//  NativeCppClass
unsafe internal partial struct AccessManagerContainer
{
}

//  NativeCppClass
unsafe internal partial struct AccessManagerVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct AgentCommonData
{
}

//  NativeCppClass
unsafe internal partial struct AgentCommonEntry
{
}

//  NativeCppClass
unsafe internal partial struct AgentCommonItem
{
}

//  NativeCppClass
unsafe internal partial struct AgentEntry
{
}

//  NativeCppClass
unsafe internal partial struct AllocatorBase
{
}

//  NativeCppClass
unsafe internal partial struct AllocatorBase3
{
}

//  NativeCppClass
unsafe internal partial struct AllocatorProxy
{
}

//  NativeCppClass
unsafe internal partial struct ArrayBuffer
{
}

//  NativeCppClass
unsafe internal partial struct BandField
{
}

//  NativeCppClass
unsafe internal partial struct BankCardTerminalManager
{
  //  NativeCppEnum
  internal enum TBankCardTerminalState : int
  {
  }
}

//  NativeCppClass
unsafe internal partial struct BarcodeCollectorAllocator
{
}

//  NativeCppClass
unsafe internal partial struct BasicDefinitionFlags
{
}

//  NativeCppClass
unsafe internal partial struct BasketManager
{
  //  NativeCppEnum
  internal enum TBankCardAuthorizationProgressStates : int
  {
  }

  //  NativeCppEnum
  internal enum TChequeStatus : int
  {
  }

  //  NativeCppEnum
  internal enum TSolroZoCardsTypes : int
  {
  }

  //  NativeCppEnum
  internal enum TStateMode : int
  {
  }
}

//  NativeCppClass
unsafe internal partial struct BillAcceptorAllocator
{
}

//  NativeCppClass
unsafe internal partial struct BillAcceptorHandle
{
}

//  NativeCppClass
unsafe internal partial struct BitFlagsG
{
}

//  NativeCppClass
unsafe internal partial struct BitValue
{
}

//  NativeCppClass
unsafe internal partial struct BlockAllocator
{
}

//  NativeCppClass
unsafe internal partial struct BlockContainer
{
}

//  NativeCppClass
unsafe internal partial struct BpnRecord
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct BprRecord
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct BufferHandle
{
}

//  NativeCppClass
unsafe internal partial struct BufferPtr
{
}

//  NativeCppClass
unsafe internal partial struct ByteRecordTr
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ByteStepIterator12B
{
}

//  NativeCppClass
unsafe internal partial struct CAccessManagerUserDataList
{
}

//  NativeCppClass
unsafe public partial struct CAgentCommonDeviceListState
{
  //  NativeCppClass
  unsafe internal partial struct DeviceListStateHandler
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceListStateUpdate
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CAgentCommonSectionsState
{
  //  NativeCppClass
  unsafe internal partial struct SectionsStateHandler
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SectionsStateUpdate
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CAgentCommonSectionsState_SpecCopy
{
}

//  NativeCppClass
unsafe internal partial struct CAgentUpdateData
{
  //  NativeCppClass
  unsafe internal partial struct AgentUpdateDataRef
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigCashCodeBillAcceptorParams
{
  //  NativeCppClass
  unsafe internal partial struct CBillParams
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigFuelKindParams
{
  //  NativeCppClass
  unsafe internal partial struct CProperties
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigGkTerminalDefs
{
  //  NativeCppEnum
  internal enum TGkTerminalUILanguages : int
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigJcmId003BillAcceptorParams
{
  //  NativeCppClass
  unsafe internal partial struct CBillParams
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigLevelMeterDriver
{
  //  NativeCppClass
  unsafe internal partial struct CConnectionConfig
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigLevelMeterDrvParams
{
  //  NativeCppClass
  unsafe internal partial struct CProperties
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigPayMode
{
  //  NativeCppClass
  unsafe internal partial struct CPayModeFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigPumpAdditionalImportedData
{
  //  NativeCppClass
  unsafe internal partial struct CPumpData
  {
    //  NativeCppClass
    unsafe internal partial struct CNozzleData
    {
    }
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigPumpDrvParams
{
  //  NativeCppClass
  unsafe internal partial struct CProperties
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigPumpLevelMetersLink
{
  //  NativeCppClass
  unsafe internal partial struct CLevelMeterConnect
  {
  }

}

//  NativeCppClass
unsafe internal partial struct CConfigSalesBankCardTerminal
{
  //  NativeCppClass
  unsafe internal partial struct CProperties
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigSalesBillAcceptor
{
}

//  NativeCppClass
unsafe internal partial struct CConfigSalesFiscalReg
{
  //  NativeCppClass
  unsafe internal partial struct CGisMtParams
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CProperties
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigSalesFuelPump
{
  //  NativeCppClass
  unsafe internal partial struct CProperties
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigSalesFuelTank
{
  //  NativeCppClass
  unsafe internal partial struct CProperties
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigSalesMobilePayServer
{
}

//  NativeCppClass
unsafe internal partial struct CConfigSalesTradeDisplay
{
  //  NativeCppClass
  unsafe internal partial struct CProperties
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigSalesTsTerminal
{
}

//  NativeCppClass
unsafe internal partial struct CConfigTank
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CConfigTankFuelKind
{
}

//  NativeCppClass
unsafe internal partial struct CConfigTankTechnicalInfo
{
}

//  NativeCppClass
unsafe internal partial struct CConfiguratorSectionsState
{
}

//  NativeCppClass
unsafe internal partial struct CDbCorruptFailCounter
{
  //  NativeCppClass
  unsafe internal partial struct CCounter
  {
    //  NativeCppClass
    unsafe internal partial struct VersionReader
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct EntryReaderV1
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VersionReader
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CDocumentEditGoodsIncome
{
  //  NativeCppClass
  unsafe internal partial struct CDocIncomeData
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CDocumentEditGoodsInvent
{
  //  NativeCppClass
  unsafe internal partial struct CDocInventData
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CDocumentEditGoodsReprice
{
  //  NativeCppClass
  unsafe internal partial struct CDocRepriceData
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CDocumentEditGoodsReturn
{
  //  NativeCppClass
  unsafe internal partial struct CDocReturnData
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CDocumentEditGoodsTransfer
{
  //  NativeCppClass
  unsafe internal partial struct CDocTransferData
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CFuelPriceDef
{
  //  NativeCppClass
  unsafe internal partial struct CSalesFuelPriceDocumentStruct
  {
    //  NativeCppClass
    unsafe internal partial struct CPriceValue
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CFuelPrices
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CPriceValue_SpecCopy
    {
    }
  }
}

//  NativeCppClass
unsafe internal partial struct CGasKitSettingsFileHelper
{
}

//  NativeCppClass
unsafe internal partial struct CGkAuthorizationClientStateHelper
{
}

//  NativeCppClass
unsafe internal partial struct CGkGoodsForcedMarkedCode
{
  //  NativeCppClass
  unsafe internal partial struct CGisMtReqData
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CGkModulesListData
{
}

//  NativeCppClass
unsafe internal partial struct CGkModulesStateList
{
  //  NativeCppClass
  unsafe internal partial struct CModule
  {
    //  NativeCppClass
    unsafe internal partial struct CDBaseServerParams
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CSalesServerParams
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CWorkPlaceParams
    {
    }
  }
}

//  NativeCppClass
unsafe internal partial struct CGkSettingsFileDefinitions
{
  //  NativeCppClass
  unsafe internal partial struct CGkSettingsFileConstructParams
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CGkSettingsFileHelper
{
}

//  NativeCppClass
unsafe internal partial struct CLicenceRestrictions
{
  //  NativeCppEnum
  internal enum TLicenceRegional : int
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CModuleSettingsManagerObj
{
}

//  NativeCppClass
unsafe internal partial struct CModuleSettingsStateDataStruct
{
  //  NativeCppClass
  unsafe internal partial struct CStateFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CPackStream
{
}

//  NativeCppClass
unsafe internal partial struct CPayModeWithoutPriceWhileOrderBySum
{
  //  NativeCppClass
  unsafe internal partial struct COrderData
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CPayModesDef
{
  //  NativeCppClass
  unsafe internal partial struct CPayModeProperties
  {
  }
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
}

//  NativeCppClass
unsafe internal partial struct CSalesProblemActiveGoodsReturnStruct
{
}

//  NativeCppClass
unsafe internal partial struct CSalesProblemBankCardTerminalShiftOpenStruct
{
}

//  NativeCppClass
unsafe internal partial struct CSalesProblemFiscalRegErrorStruct
{
}

//  NativeCppClass
unsafe internal partial struct CSalesProblemFiscalRegShiftOpenStruct
{
}

//  NativeCppClass
unsafe internal partial struct CSalesProblemFiscalRegsDiffStruct
{
}

//  NativeCppClass
unsafe internal partial struct CSalesProblemFuelCountersDiffStruct
{
}

//  NativeCppClass
unsafe internal partial struct CSalesProblemFuelOverfillStruct
{
}

//  NativeCppClass
unsafe internal partial struct CUpdateDataAccessListChanged
{
  //  NativeCppClass
  unsafe internal partial struct cma
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cmb
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CUpdateDataAgentCommonDeviceListChanged
{
  //  NativeCppClass
  unsafe internal partial struct DeviceListChangedUpdateRef
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CUpdateDataAgentCommonReadyChanged
{
  //  NativeCppClass
  unsafe internal partial struct ReadyChangedUpdateRef
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CUpdateDataAgentCommonSectionChanged
{
  //  NativeCppClass
  unsafe internal partial struct SectionChangedUpdateRef
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CUpdateDataConfiguratorCanApplyConfigurationStateChanged
{
  //  NativeCppClass
  unsafe internal partial struct faz
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CUpdateDataConfiguratorPasswordStateChanged
{
  //  NativeCppClass
  unsafe internal partial struct fax
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CUpdateDataConfiguratorRevisionChanged
{
  //  NativeCppClass
  unsafe internal partial struct fbd
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CUpdateDataUserChanged
{
  //  NativeCppClass
  unsafe internal partial struct cmg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cmh
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CUpdateDataUserLoggedIn
{
  //  NativeCppClass
  unsafe internal partial struct cmc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cmd
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CUpdateDataUserLoggedOut
{
  //  NativeCppClass
  unsafe internal partial struct cme
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cmf
  {
  }
}

//  NativeCppClass
unsafe internal partial struct CValidatedAccessRoleConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedAtolDto10FiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedAtolDto9FiscalRegParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedAtolDto9FiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedAzryFiscalRegParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedAzryFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedBankCardTerminalToDepartmentBindingConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedBankCardTerminalToFuelKindBindingConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedBillAcceptorConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedCashCodeBillAcceptorParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedCashCodeBillAcceptorParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedCashCodeBillAcceptorParams_BillConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedComputerConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedDemoFiscalRegParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedDemoFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedEmMarineProxScannerParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedEmMarineProxScannerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFarozFiscalRegParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFarozFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFelix80FFiscalRegParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFelix80FFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFelixFiscalRegParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFelixFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFiscalBoxFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFiscalRegConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFiscalRegToDepartmentBindingConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFiscalRegToFuelKindBindingConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFiscatFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFrPayTypeConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFrTaxSectionConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedFuelKindConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedGeneralParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedICT3K5ScannerParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedICT3K5ScannerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedJcmId003BillAcceptorParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedJcmId003BillAcceptorParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedJcmId003BillAcceptorParams_BillConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedLevelMeterConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedLitreFundTerminalPayModeParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedLmChannelConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedLocalCardsPayModeParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedMifareProxScannerParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedMifareProxScannerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedMifareScannerParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedMifareScannerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedMifareUemScannerParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedMifareUemScannerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedMingteScannerParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedMingteScannerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedMobilePayUnitControllerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedModuleConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedPetrolPlusPayModeParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedPinPadConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedPrimAzimuthFiscalRegParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedPrimAzimuthFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedPumpChannelConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedPumpMonitorUnitControllerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedReceiptPrinterFiscalRegParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedReceiptPrinterFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedReportConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedRrElectroFiscalRegParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedRrElectroFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedSberbankPinPadParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedScannerConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedServiceFuelerWpConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedShtrichFiscalRegParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedShtrichFiscalRegParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedSimplePumpHandlerUnitControllerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedSolroZoCardsPayModeParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedTsTerminalUnitControllerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedUISettingsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedUnitControllerConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedUnitellerPinPadParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedUsbScannerParamsConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedUsbScannerParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedUserConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedVersionConfig
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedWayneFusionLmParamsConfigEditor
{
}

//  NativeCppClass
unsafe internal partial struct CValidatedWorkPlaceConfig
{
}

//  NativeCppClass
unsafe internal partial struct CardPointer
{
}

//  NativeCppClass
unsafe internal partial struct ChannelHandle
{
}

//  NativeCppClass
unsafe internal partial struct ChequeBlock
{
}

//  NativeCppClass
unsafe internal partial struct ChequeContainer
{
}

//  NativeCppClass
unsafe internal partial struct ChequePaymentList
{
}

//  NativeCppClass
unsafe internal partial struct ChequePaymentVector
{
}

//  NativeCppClass
unsafe internal partial struct ChequePurchaseVector
{
}

//  NativeCppClass
unsafe internal partial struct ChequeRecord
{
}

//  NativeCppClass
unsafe internal partial struct ChequeVectorBase
{
}

//  NativeCppClass
unsafe public partial struct CliTypes
{
  //  NativeCppEnum
  public enum TGkClientKind : int
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ComparerHolder
{
}

//  NativeCppClass
unsafe internal partial struct ConfigFlagsRecordA
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ConfigFlagsRecordB
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ConfigFlagsRecordC
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ConfigFlagsRecordD
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ConfigIssue
{
}

//  NativeCppClass
unsafe internal partial struct ConfigItemA
{
}

//  NativeCppClass
unsafe internal partial struct ConfigItemB
{
}

//  NativeCppClass
unsafe internal partial struct ConfigItemC
{
}

//  NativeCppClass
unsafe internal partial struct ContainerBase
{
}

//  NativeCppClass
unsafe internal partial struct ContainerProxy
{
}

//  NativeCppClass
unsafe internal partial struct ContainerProxySource
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ControlBlock
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ControlBlockOne
{
}

//  NativeCppClass
unsafe internal partial struct ControlBlockTwo
{
}

//  NativeCppClass
unsafe internal partial struct CountField
{
}

//  NativeCppClass
unsafe internal partial struct CounterQuantity
{
}

//  NativeCppClass
unsafe internal partial struct CppSwapHelper29
{
}

//  NativeCppClass
unsafe internal partial struct CppValueCopy13
{
}

//  NativeCppClass
unsafe internal partial struct CrtImplementationDetails
{
  //  NativeCppClass
  unsafe internal partial struct Progress
  {
    //  NativeCppClass
    unsafe internal partial struct State
    {
    }
  }
}

//  NativeCppClass
unsafe internal partial struct CursorHandle
{
}

//  NativeCppClass
unsafe internal partial struct CzkRecord
{
}

//  NativeCppClass
unsafe internal partial struct CzoRecord
{
}

//  NativeCppClass
unsafe internal partial struct CzpRecord
{
}

//  NativeCppClass
unsafe internal partial struct DefaultMeasure
{
}

//  NativeCppClass
unsafe internal partial struct DepartmentAllocator
{
}

//  NativeCppClass
unsafe internal partial struct DepartmentObjRef
{
}

//  NativeCppClass
unsafe internal partial struct DepartmentObjVector
{
}

//  NativeCppClass
unsafe internal partial struct DepartmentRef
{
}

//  NativeCppClass
unsafe internal partial struct DepartmentTag
{
}

//  NativeCppClass
unsafe internal partial struct DepartmentVector
{
}

//  NativeCppClass
unsafe internal partial struct DepthField
{
}

//  NativeCppClass
unsafe internal partial struct DequeContainer
{
}

//  NativeCppClass
unsafe internal partial struct DeviceHandle
{
}

//  NativeCppClass
unsafe internal partial struct DeviceStatusD
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct DeviceStatusE
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct DiscountBuffer
{
}

//  NativeCppClass
unsafe internal partial struct DiscountRef
{
}

//  NativeCppClass
unsafe internal partial struct DiscountVector
{
}

//  NativeCppClass
unsafe internal partial struct DocHeaderPart
{
}

//  NativeCppClass
unsafe internal partial struct DocLinkPart
{
}

//  NativeCppClass
unsafe internal partial struct DocumentVector
{
}

//  NativeCppClass
unsafe internal partial struct DoiAllocator
{
}

//  NativeCppClass
unsafe internal partial struct DomAllocator
{
}

//  NativeCppClass
unsafe internal partial struct DoubleIdRecordX
{
}

//  NativeCppClass
unsafe internal partial struct DoubleWithFlag
{
}

//  NativeCppClass
unsafe internal partial struct EflRecord
{
}

//  NativeCppClass
unsafe internal partial struct EhxRecord
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct EilRecord
{
}

//  NativeCppClass
unsafe internal partial struct ElemAqr
{
}

//  NativeCppClass
unsafe internal partial struct ElemFmy
{
}

//  NativeCppClass
unsafe internal partial struct ElemFnn
{
}

//  NativeCppClass
unsafe internal partial struct ElemFnw
{
}

//  NativeCppClass
unsafe internal partial struct ElemFoo
{
}

//  NativeCppClass
unsafe internal partial struct ElemGbr
{
}

//  NativeCppClass
unsafe internal partial struct ElemGby
{
}

//  NativeCppClass
unsafe internal partial struct ElemGcf
{
}

//  NativeCppClass
unsafe internal partial struct ElemGjp
{
}

//  NativeCppClass
unsafe internal partial struct ElemGke
{
}

//  NativeCppClass
unsafe internal partial struct ElemGro
{
}

//  NativeCppClass
unsafe internal partial struct ElemHli
{
}

//  NativeCppClass
unsafe internal partial struct ElemMeh
{
}

//  NativeCppClass
unsafe internal partial struct ElemMek
{
}

//  NativeCppClass
unsafe internal partial struct ElemMsj
{
}

//  NativeCppClass
unsafe internal partial struct ElemMst
{
}

//  NativeCppClass
unsafe internal partial struct ElemMsu
{
}

//  NativeCppClass
unsafe internal partial struct ElemMtr
{
}

//  NativeCppClass
unsafe internal partial struct ElemMtu
{
}

//  NativeCppClass
unsafe internal partial struct ElemNdz
{
}

//  NativeCppClass
unsafe internal partial struct ElemNtp
{
}

//  NativeCppClass
unsafe internal partial struct ElemNtr
{
}

//  NativeCppClass
unsafe internal partial struct ElementAllocator2
{
}

//  NativeCppClass
unsafe internal partial struct ElementAllocatorI
{
}

//  NativeCppClass
unsafe internal partial struct ElementBlock
{
}

//  NativeCppClass
unsafe internal partial struct ElementIterator2
{
}

//  NativeCppClass
unsafe internal partial struct ElementRange
{
}

//  NativeCppClass
unsafe internal partial struct EmptyTag
{
}

//  NativeCppClass
unsafe internal partial struct EmptyVectorProxy
{
}

//  NativeCppClass
unsafe public partial struct Enums
{
  //  NativeCppEnum
  public enum TChequeKind : int
  {
  }

  //  NativeCppEnum
  public enum TPayKind : int
  {
  }

  //  NativeCppEnum
  public enum TStornoKind : int
  {
  }
}

//  NativeCppClass
unsafe internal partial struct EonRecord
{
}

//  NativeCppClass
unsafe internal partial struct EorRecord
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct EovRecord
{
}

//  NativeCppClass
unsafe internal partial struct EowRecord
{
}

//  NativeCppClass
unsafe internal partial struct EozRecord
{
}

//  NativeCppClass
unsafe internal partial struct EpgRecord
{
}

//  NativeCppClass
unsafe internal partial struct EphRecord
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct EpiRecord
{
}

//  NativeCppClass
unsafe internal partial struct EpnRecord
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct EqpRecord
{
}

//  NativeCppClass
unsafe internal partial struct EqqRecord
{
}

//  NativeCppClass
unsafe internal partial struct ErbValue
{
}

//  NativeCppClass
unsafe internal partial struct ErdRecord
{
}

//  NativeCppClass
unsafe internal partial struct ErrorInfoRecord
{
}

//  NativeCppClass
unsafe internal partial struct ErrorMessageItem
{
}

//  NativeCppClass
unsafe internal partial struct EventCountLimit
{
}

//  NativeCppClass
unsafe internal partial struct EventElementLimit
{
}

//  NativeCppClass
unsafe internal partial struct FiscalRegBuffer
{
}

//  NativeCppClass
unsafe internal partial struct FiscalRegManager
{
  //  NativeCppClass
  unsafe internal partial struct FiscalRegFnStates
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegStates
  {
  }

  //  NativeCppEnum
  internal enum TDriverProtocol : int
  {
  }

  //  NativeCppEnum
  internal enum TFfdVersions : int
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FiscalRegRef
{
}

//  NativeCppClass
unsafe internal partial struct FkwHandle
{
}

//  NativeCppClass
unsafe internal partial struct FlagRecordKappa
{
}

//  NativeCppClass
unsafe internal partial struct FlaggedBits
{
}

//  NativeCppClass
unsafe internal partial struct FlaggedUint
{
}

//  NativeCppClass
unsafe internal partial struct FlagsOne
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsRecord
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsRecordA
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsRecordA2
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsRecordB
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsRecordB2
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsRecordC
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsRecordD
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsRecordE
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsRecordV
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsRecordZ
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsTwo
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FlagsValue
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ForwardIterator
{
}

//  NativeCppClass
unsafe internal partial struct FrameRecord
{
}

//  NativeCppClass
unsafe internal partial struct FreeListHolder
{
}

//  NativeCppClass
unsafe internal partial struct FuelDataRef
{
}

//  NativeCppClass
unsafe internal partial struct FuelKindIterator
{
}

//  NativeCppClass
unsafe internal partial struct FuelKindVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct FuelLevelMeterRef
{
}

//  NativeCppClass
unsafe internal partial struct FuelLevelMeterVector
{
}

//  NativeCppClass
unsafe internal partial struct FuelManager
{
  //  NativeCppClass
  unsafe internal partial struct PumpStates
  {
  }
}

//  NativeCppClass
unsafe internal partial struct FuelNozzleContainer
{
}

//  NativeCppClass
unsafe internal partial struct FuelNozzleVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct FuelOrderVector
{
}

//  NativeCppClass
unsafe internal partial struct FuelOrderVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct FuelPricesHeader
{
}

//  NativeCppClass
unsafe internal partial struct FuelPricesHolder
{
}

//  NativeCppClass
unsafe internal partial struct FuelPricesVector
{
}

//  NativeCppClass
unsafe internal partial struct FuelQuantity
{
}

//  NativeCppClass
unsafe internal partial struct FuelTankRecord
{
}

//  NativeCppClass
unsafe internal partial struct FuelTankRef
{
}

//  NativeCppClass
unsafe internal partial struct FuelTankVector
{
}

//  NativeCppClass
unsafe internal partial struct GkAuxState
{
}

//  NativeCppClass
unsafe internal partial struct GkEntryD
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct GkEntryE
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct GkEntryJ
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct GkEntryJx
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct GkEntryN
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct GkEntryR
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct GkEntryV
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct GkEntryWz
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct GkEntryZ
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct GoodsContainer
{
}

//  NativeCppClass
unsafe internal partial struct GoodsVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct GradeField
{
}

//  NativeCppClass
unsafe internal partial struct GradientTableBlock
{
}

//  NativeCppClass
unsafe internal partial struct HandleBuffer
{
}

//  NativeCppClass
unsafe internal partial struct HandleHolder
{
}

//  NativeCppClass
unsafe internal partial struct HeightField
{
}

//  NativeCppClass
unsafe internal partial struct HolderAlpha
{
}

//  NativeCppClass
unsafe internal partial struct HolderBeta
{
}

//  NativeCppClass
unsafe internal partial struct HolderGamma
{
}

//  NativeCppClass
unsafe public partial struct IAgentGkModules
{
}

//  NativeCppClass
unsafe internal partial struct IBankCardTerminalConfigurator
{
}

//  NativeCppClass
unsafe internal partial struct IFiscalRegConfigurator
{
}

//  NativeCppClass
unsafe internal partial struct IFuelTankConfigurator
{
}

//  NativeCppClass
unsafe internal partial struct IGasKitCertificateGuardManager
{
}

//  NativeCppClass
unsafe internal partial struct IGkAuthorizationClient
{
}

//  NativeCppClass
unsafe internal partial struct IModuleSettingsManager
{
}

//  NativeCppClass
unsafe internal partial struct IPumpChannelConfigurator
{
}

//  NativeCppClass
unsafe internal partial struct IValidatedConfigurator
{
}

//  NativeCppClass
unsafe internal partial struct IdPayModeVectorBuffer
{
}

//  NativeCppClass
unsafe internal partial struct IdPayValue
{
}

//  NativeCppClass
unsafe internal partial struct IdValueSlot
{
}

//  NativeCppClass
unsafe internal partial struct IndexField
{
}

//  NativeCppClass
unsafe internal partial struct IndexPair
{
}

//  NativeCppClass
unsafe internal partial struct InsertPair
{
}

//  NativeCppClass
unsafe internal partial struct IntRecordBeq
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct IntRecordCxi
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct IntSlotRange
{
}

//  NativeCppClass
unsafe internal partial struct IntSlotVectorValue
{
}

//  NativeCppClass
unsafe internal partial struct IntValueK
{
}

//  NativeCppClass
unsafe internal partial struct IntValueM
{
}

//  NativeCppClass
unsafe internal partial struct IntValueN
{
}

//  NativeCppClass
unsafe internal partial struct ItemListCursor
{
}

//  NativeCppClass
unsafe internal partial struct ItemListVector
{
}

//  NativeCppClass
unsafe internal partial struct ItemPtrVector
{
}

//  NativeCppClass
unsafe internal partial struct ItemVector
{
}

//  NativeCppClass
unsafe internal partial struct IterAaq
{
}

//  NativeCppClass
unsafe internal partial struct IterAar
{
}

//  NativeCppClass
unsafe internal partial struct IterAau
{
}

//  NativeCppClass
unsafe internal partial struct IterAav
{
}

//  NativeCppClass
unsafe internal partial struct IterAbp
{
}

//  NativeCppClass
unsafe internal partial struct IterSw
{
}

//  NativeCppClass
unsafe internal partial struct IterVg
{
}

//  NativeCppClass
unsafe internal partial struct IterVo
{
}

//  NativeCppClass
unsafe internal partial struct IterVp
{
}

//  NativeCppClass
unsafe internal partial struct IterWa
{
}

//  NativeCppClass
unsafe internal partial struct IterWb
{
}

//  NativeCppClass
unsafe internal partial struct IterWc
{
}

//  NativeCppClass
unsafe internal partial struct IterWd
{
}

//  NativeCppClass
unsafe internal partial struct IterWg
{
}

//  NativeCppClass
unsafe internal partial struct IterWp
{
}

//  NativeCppClass
unsafe internal partial struct IterWq
{
}

//  NativeCppClass
unsafe internal partial struct IterXr
{
}

//  NativeCppClass
unsafe internal partial struct IterYg
{
}

//  NativeCppClass
unsafe internal partial struct IteratorPairBase
{
}

//  NativeCppClass
unsafe internal partial struct JgdRef
{
}

//  NativeCppClass
unsafe internal partial struct JmdRef
{
}

//  NativeCppClass
unsafe internal partial struct JmfRef
{
}

//  NativeCppClass
unsafe internal partial struct JmgRef
{
}

//  NativeCppClass
unsafe internal partial struct JmjRef
{
}

//  NativeCppClass
unsafe internal partial struct JmkRef
{
}

//  NativeCppClass
unsafe internal partial struct JmpRef
{
}

//  NativeCppClass
unsafe internal partial struct JobItem
{
}

//  NativeCppClass
unsafe internal partial struct JobItemVector
{
}

//  NativeCppClass
unsafe internal partial struct JobItems
{
}

//  NativeCppClass
unsafe internal partial struct KeyComparer
{
}

//  NativeCppClass
unsafe internal partial struct KeyLink
{
}

//  NativeCppClass
unsafe internal partial struct LimitField
{
}

//  NativeCppClass
unsafe internal partial struct ListBuffer
{
}

//  NativeCppClass
unsafe internal partial struct ListConstIteratorPtr
{
}

//  NativeCppClass
unsafe internal partial struct ListContainer
{
}

//  NativeCppClass
unsafe internal partial struct ListHeader
{
}

//  NativeCppClass
unsafe internal partial struct ListIterator
{
}

//  NativeCppClass
unsafe internal partial struct ListIteratorPtr
{
}

//  NativeCppClass
unsafe internal partial struct LmChannelRef
{
}

//  NativeCppClass
unsafe internal partial struct LmChannelVector
{
}

//  NativeCppClass
unsafe internal partial struct LocalCardAllocator
{
}

//  NativeCppClass
unsafe internal partial struct LocalCardGroupAllocator
{
}

//  NativeCppClass
unsafe internal partial struct LocalProcessing
{
  //  NativeCppEnum
  internal enum TFuelLimitKind : int
  {
  }
}

//  NativeCppClass
unsafe internal partial struct MapBuffer
{
}

//  NativeCppClass
unsafe internal partial struct MapHeader
{
}

//  NativeCppClass
unsafe internal partial struct MapIterator
{
}

//  NativeCppClass
unsafe internal partial struct MapSwapper
{
}

//  NativeCppClass
unsafe internal partial struct MapValue
{
}

//  NativeCppClass
unsafe internal partial struct MarginField
{
}

//  NativeCppClass
unsafe internal partial struct MeasureBase
{
}

//  NativeCppClass
unsafe internal partial struct MeasureHandleView
{
}

//  NativeCppClass
unsafe internal partial struct MeasureHeader
{
}

//  NativeCppClass
unsafe internal partial struct MeasureKindsWithPrecision
{
}

//  NativeCppClass
unsafe internal partial struct MeasureNumPair
{
}

//  NativeCppClass
unsafe internal partial struct MeasureRefC
{
}

//  NativeCppClass
unsafe internal partial struct MeasureRefH
{
}

//  NativeCppClass
unsafe internal partial struct MeasureValueB
{
}

//  NativeCppClass
unsafe internal partial struct MeasureValueC
{
}

//  NativeCppClass
unsafe internal partial struct MeasuredNumber
{
}

//  NativeCppClass
unsafe internal partial struct MeasuredValueCyx
{
  public int Val;
  public int PreBin;
}

//  NativeCppClass
unsafe internal partial struct MiscAllocator
{
}

//  NativeCppClass
unsafe internal partial struct MiscContainer
{
}

//  NativeCppClass
unsafe internal partial struct MmValue
{
}

//  NativeCppClass
unsafe internal partial struct ModuleContainer
{
}

//  NativeCppClass
unsafe internal partial struct ModuleVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct Native
{
  //  NativeCppClass
  unsafe internal partial struct CharString
  {
  }
}

//  NativeCppClass
unsafe internal partial struct NativeActionHotKeyData
{
}

//  NativeCppClass
unsafe internal partial struct NativeAssignHelperI
{
}

//  NativeCppClass
unsafe internal partial struct NativeAssignHelperS
{
}

//  NativeCppClass
unsafe internal partial struct NativeBagList
{
}

//  NativeCppClass
unsafe internal partial struct NativeBagQueue
{
}

//  NativeCppClass
unsafe internal partial struct NativeBlock
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct17
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct18
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct19
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct20
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct21
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct22
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct23
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct24
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct25
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct26
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct27
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct28
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct29
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct30
{
}

//  NativeCppClass
unsafe internal partial struct NativeCppStruct31
{
}

//  NativeCppClass
unsafe internal partial struct NativeFnsItemTypeNumId
{
}

//  NativeCppClass
unsafe internal partial struct NativeHandleL
{
}

//  NativeCppClass
unsafe internal partial struct NativeHandleN
{
}

//  NativeCppClass
unsafe internal partial struct NativeHandleP
{
}

//  NativeCppClass
unsafe internal partial struct NativeIteratorHelper
{
}

//  NativeCppClass
unsafe internal partial struct NativeOrderHelper10
{
}

//  NativeCppClass
unsafe internal partial struct NativeOrderHelper11
{
}

//  NativeCppClass
unsafe internal partial struct NativeOrderHelper12
{
}

//  NativeCppClass
unsafe internal partial struct NativeOrderHelper14
{
}

//  NativeCppClass
unsafe internal partial struct NativeOrderHelper2
{
}

//  NativeCppClass
unsafe internal partial struct NativeOrderHelper3
{
}

//  NativeCppClass
unsafe internal partial struct NativePayModeHotKeyData
{
}

//  NativeCppClass
unsafe internal partial struct NativePumpHotKeyData
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord11
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord17
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord18
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord19
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord22
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord23
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord26
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord29
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord39
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord40
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord41
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord42
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord45
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord46
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord47
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord48
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord49
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord50
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord51
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord52
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord72
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord73
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord75
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord76
{
}

//  NativeCppClass
unsafe internal partial struct NativeRecord77
{
}

//  NativeCppClass
unsafe internal partial struct NativeReportFormHotKeyData
{
}

//  NativeCppClass
unsafe internal partial struct NativeSequenceHelper
{
}

//  NativeCppClass
unsafe internal partial struct NativeSlot1
{
}

//  NativeCppClass
unsafe internal partial struct NativeSwapHelper01
{
}

//  NativeCppClass
unsafe internal partial struct NativeSwapHelper02
{
}

//  NativeCppClass
unsafe internal partial struct NativeSwapHelper03
{
}

//  NativeCppClass
unsafe internal partial struct NativeSwapHelper04
{
}

//  NativeCppClass
unsafe internal partial struct NativeSwapHelper05
{
}

//  NativeCppClass
unsafe internal partial struct NativeSwapHelperLambda
{
}

//  NativeCppClass
unsafe internal partial struct NativeSwapHelperMu
{
}

//  NativeCppClass
unsafe internal partial struct NativeSwapHelperPi
{
}

//  NativeCppClass
unsafe internal partial struct NativeSwapHelperSigma
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits03
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits04
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits05
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits11
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits12
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits18
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits19
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits20
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits37
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits38
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits41
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits42
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits43
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits48
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits51
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits52
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits53
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits54
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits55
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits56
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits59
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits66
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits67
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits70
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits71
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits73
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits74
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits80
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits81
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits82
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits84
{
}

//  NativeCppClass
unsafe internal partial struct NativeTraits85
{
}

//  NativeCppClass
unsafe internal partial struct NativeValue05
{
}

//  NativeCppClass
unsafe internal partial struct NativeValue11
{
}

//  NativeCppClass
unsafe internal partial struct NativeValue14
{
}

//  NativeCppClass
unsafe internal partial struct NativeValue17
{
}

//  NativeCppClass
unsafe internal partial struct NativeValue18
{
}

//  NativeCppClass
unsafe internal partial struct NativeValue22
{
}

//  NativeCppClass
unsafe internal partial struct NativeValue23
{
}

//  NativeCppClass
unsafe internal partial struct NativeValue24
{
}

//  NativeCppClass
unsafe internal partial struct NativeValue25
{
}

//  NativeCppClass
unsafe internal partial struct NativeVector05
{
}

//  NativeCppClass
unsafe internal partial struct NativeVectorStorage
{
}

//  NativeCppClass
unsafe internal partial struct NodeAllocator
{
}

//  NativeCppClass
unsafe internal partial struct NodeAllocator3
{
}

//  NativeCppClass
unsafe internal partial struct NodeAllocator4
{
}

//  NativeCppClass
unsafe internal partial struct NodeContainer
{
}

//  NativeCppClass
unsafe internal partial struct NodeCursor
{
}

//  NativeCppClass
unsafe internal partial struct NodeFCursor
{
}

//  NativeCppClass
unsafe internal partial struct NodeFVector
{
}

//  NativeCppClass
unsafe internal partial struct NodeHead
{
}

//  NativeCppClass
unsafe internal partial struct NodeHeadHolder
{
}

//  NativeCppClass
unsafe internal partial struct NodeIterator
{
}

//  NativeCppClass
unsafe internal partial struct NodeIterator4
{
}

//  NativeCppClass
unsafe internal partial struct NodeIteratorAlt
{
}

//  NativeCppClass
unsafe internal partial struct NodeIteratorZ
{
}

//  NativeCppClass
unsafe internal partial struct NodePCursor
{
}

//  NativeCppClass
unsafe internal partial struct NodePVector
{
}

//  NativeCppClass
unsafe internal partial struct NodeTable
{
  //  NativeCppClass
  unsafe internal partial struct _Node
  {
  }
}

//  NativeCppClass
unsafe internal partial struct NodeTree
{
  //  NativeCppClass
  unsafe internal partial struct _Node
  {
  }
}

//  NativeCppClass
unsafe internal partial struct NotificationsBase
{
}

//  NativeCppClass
unsafe internal partial struct NullableHandle
{
}

//  NativeCppClass
unsafe internal partial struct NumFlagsA
{
}

//  NativeCppClass
unsafe internal partial struct NumFlagsB
{
}

//  NativeCppClass
unsafe internal partial struct NumHandle
{
}

//  NativeCppClass
unsafe internal partial struct NumItem
{
}

//  NativeCppClass
unsafe internal partial struct NumMeasureWide
{
}

//  NativeCppClass
unsafe internal partial struct NumPairValue
{
}

//  NativeCppClass
unsafe internal partial struct NumSpec
{
}

//  NativeCppClass
unsafe internal partial struct NumValue
{
}

//  NativeCppClass
unsafe internal partial struct OldSocketConnectionAllocator
{
}

//  NativeCppClass
unsafe internal partial struct OldSocketConnectionConstIterator
{
}

//  NativeCppClass
unsafe internal partial struct OldSocketConnectionIterator
{
}

//  NativeCppClass
unsafe internal partial struct OldSocketConnectionVector
{
}

//  NativeCppClass
unsafe internal partial struct OptionalDepartmentTag
{
}

//  NativeCppClass
unsafe internal partial struct OrderField
{
}

//  NativeCppClass
unsafe internal partial struct PackableVector
{
}

//  NativeCppClass
unsafe internal partial struct PackedCorruptFailCounter
{
}

//  NativeCppClass
unsafe internal partial struct PackedGoodsDictsChanges
{
}

//  NativeCppClass
unsafe internal partial struct PackedRecord09
{
}

//  NativeCppClass
unsafe internal partial struct PackedRecord10
{
}

//  NativeCppClass
unsafe internal partial struct PackedRecord29
{
}

//  NativeCppClass
unsafe internal partial struct PackedRecord38
{
}

//  NativeCppClass
unsafe internal partial struct PackedRecord51
{
}

//  NativeCppClass
unsafe internal partial struct PackedRecord72
{
}

//  NativeCppClass
unsafe internal partial struct PackedRecord81
{
}

//  NativeCppClass
unsafe internal partial struct PackedRecord82
{
}

//  NativeCppClass
unsafe internal partial struct PackedRecord87
{
}

//  NativeCppClass
unsafe internal partial struct PackedRecord88
{
}

//  NativeCppClass
unsafe internal partial struct PackedSessionChanges
{
}

//  NativeCppClass
unsafe internal partial struct PairRecordBwr
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct PairRecordBws
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct PairRecordDih
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct PairRecordDii
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct PairValueA
{
}

//  NativeCppClass
unsafe internal partial struct PairValueC
{
}

//  NativeCppClass
unsafe internal partial struct PayKindVector
{
}

//  NativeCppClass
unsafe internal partial struct PayKindVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct PayModeEndIterator
{
}

//  NativeCppClass
unsafe internal partial struct PayModeHolder
{
}

//  NativeCppClass
unsafe internal partial struct PayModeIterator
{
}

//  NativeCppClass
unsafe internal partial struct PayModeListEntry
{
}

//  NativeCppClass
unsafe internal partial struct PayModeMapEntry
{
}

//  NativeCppClass
unsafe internal partial struct PayModeNode
{
}

//  NativeCppClass
unsafe internal partial struct PayModeTokenVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct PayModeTypeVector
{
}

//  NativeCppClass
unsafe internal partial struct PayModeTypeVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct PayModeVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct PayTypeIteratorBase
{
}

//  NativeCppClass
unsafe internal partial struct PayTypeVector
{
}

//  NativeCppClass
unsafe internal partial struct PaymentBlock
{
}

//  NativeCppClass
unsafe internal partial struct PaymentPtrVector
{
}

//  NativeCppClass
unsafe internal partial struct PinPadConfigData
{
}

//  NativeCppClass
unsafe internal partial struct PinPadParamsData
{
}

//  NativeCppClass
unsafe internal partial struct PinPadProfileData
{
}

//  NativeCppClass
unsafe internal partial struct PinPadScaledNumber
{
}

//  NativeCppClass
unsafe internal partial struct PinPadScaledNumberB
{
}

//  NativeCppClass
unsafe internal partial struct PointerBuffer
{
}

//  NativeCppClass
unsafe internal partial struct PointerRangeBase
{
}

//  NativeCppClass
unsafe internal partial struct PointerWrapper2
{
}

//  NativeCppClass
unsafe internal partial struct PoolItemB
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct PoolItemF
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct PoolItemJ
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct PortHandle
{
}

//  NativeCppClass
unsafe internal partial struct PosVector
{
}

//  NativeCppClass
unsafe internal partial struct PrecisionHandle
{
}

//  NativeCppClass
unsafe internal partial struct PriceUnitVector
{
}

//  NativeCppClass
unsafe internal partial struct PriceUnitVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct PriceValueHolder
{
}

//  NativeCppClass
unsafe internal partial struct PriceValueVector
{
}

//  NativeCppClass
unsafe internal partial struct ProblemStatusManager
{
  //  NativeCppEnum
  internal enum TProblemKinds : int
  {
  }

  //  NativeCppEnum
  internal enum TProblemLevels : int
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ProfileField
{
}

//  NativeCppClass
unsafe internal partial struct ProfileFieldAlt
{
}

//  NativeCppClass
unsafe internal partial struct ProtocolBuffer
{
}

//  NativeCppClass
unsafe internal partial struct ProtocolVectorBuffer
{
}

//  NativeCppClass
unsafe internal partial struct PumpChannelBuffer
{
}

//  NativeCppClass
unsafe internal partial struct PumpChannelRef
{
}

//  NativeCppClass
unsafe internal partial struct PumpPortList
{
}

//  NativeCppClass
unsafe internal partial struct PurchaseField
{
}

//  NativeCppClass
unsafe internal partial struct PurchaseList
{
}

//  NativeCppClass
unsafe internal partial struct PurchaseNodeList
{
}

//  NativeCppClass
unsafe internal partial struct PurchaseOrderSlot
{
}

//  NativeCppClass
unsafe internal partial struct QuantityValue
{
}

//  NativeCppClass
unsafe internal partial struct RankField
{
}

//  NativeCppClass
unsafe internal partial struct RawBufferNje
{
}

//  NativeCppClass
unsafe internal partial struct RawBufferNjh
{
}

//  NativeCppClass
unsafe internal partial struct RawIterator
{
}

//  NativeCppClass
unsafe internal partial struct RawNodeMfc
{
}

//  NativeCppClass
unsafe internal partial struct RawNzg
{
}

//  NativeCppClass
unsafe internal partial struct RawNzh
{
}

//  NativeCppClass
unsafe internal partial struct RawNzi
{
}

//  NativeCppClass
unsafe internal partial struct RawNzj
{
}

//  NativeCppClass
unsafe internal partial struct RawNzk
{
}

//  NativeCppClass
unsafe internal partial struct RawNzl
{
}

//  NativeCppClass
unsafe internal partial struct RawNzm
{
}

//  NativeCppClass
unsafe internal partial struct RawNzn
{
}

//  NativeCppClass
unsafe internal partial struct RawPair
{
}

//  NativeCppClass
unsafe internal partial struct RawPairGcu
{
}

//  NativeCppClass
unsafe internal partial struct ReasonList
{
}

//  NativeCppClass
unsafe internal partial struct ReceiptItemTraits
{
}

//  NativeCppClass
unsafe internal partial struct ReceiptItemVector
{
}

//  NativeCppClass
unsafe internal partial struct ReceiptTextVector
{
}

//  NativeCppClass
unsafe internal partial struct ReceiptVector
{
}

//  NativeCppClass
unsafe internal partial struct RecordBuffer
{
}

//  NativeCppClass
unsafe internal partial struct RecordBufferB
{
}

//  NativeCppClass
unsafe internal partial struct RecordBufferC
{
}

//  NativeCppClass
unsafe internal partial struct RecordBufferD
{
}

//  NativeCppClass
unsafe internal partial struct RecordHandle
{
}

//  NativeCppClass
unsafe internal partial struct RecordView
{
}

//  NativeCppClass
unsafe internal partial struct ReferenceValue
{
}

//  NativeCppClass
unsafe internal partial struct ReleasableHandle
{
}

//  NativeCppClass
unsafe internal partial struct ReportAllocator
{
}

//  NativeCppClass
unsafe internal partial struct ReportManager
{
  //  NativeCppClass
  unsafe internal partial struct ReportPeriodKinds
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportRangeKinds
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ReportTemplateAllocatorBase
{
}

//  NativeCppClass
unsafe internal partial struct ReservableVector
{
}

//  NativeCppClass
unsafe internal partial struct ResultIterator
{
}

//  NativeCppClass
unsafe internal partial struct ResultPointer
{
}

//  NativeCppClass
unsafe internal partial struct ReverseIteratorPtr
{
}

//  NativeCppClass
unsafe internal partial struct SaleGoodsVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct SalesManagerContainer
{
}

//  NativeCppClass
unsafe internal partial struct SalesManagerVectorBase
{
}

namespace VelveTo
{
//  NativeCppClass
unsafe public partial struct SalesStateManager
{
  //  NativeCppClass
  unsafe public partial struct SalesRegCli
  {
    //  NativeCppClass
    unsafe public partial struct BankCardNumber
    {
    }
    //  NativeCppClass
    unsafe public partial struct CardTypeNumber
    {
    }
  }
}
}

//  NativeCppClass
unsafe internal partial struct ScaleField
{
}

//  NativeCppClass
unsafe internal partial struct ScaledNumber
{
}

//  NativeCppClass
unsafe internal partial struct ScaledNumberB
{
}

//  NativeCppClass
unsafe internal partial struct ScanRecordA
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ScanRecordB
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ScanRecordC
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ScanRecordD
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ScannerBuffer
{
}

//  NativeCppClass
unsafe internal partial struct ScannerRef
{
}

//  NativeCppClass
unsafe internal partial struct SessionHandle
{
}

//  NativeCppClass
unsafe internal partial struct SharedBasketListWrapper
{
}

//  NativeCppClass
unsafe internal partial struct SharedBlockFxi
{
}

//  NativeCppClass
unsafe internal partial struct SharedBlockFxs
{
}

//  NativeCppClass
unsafe internal partial struct SharedBlockFyy
{
}

//  NativeCppClass
unsafe internal partial struct SharedBlockGaa
{
}

//  NativeCppClass
unsafe internal partial struct SharedBlockGaj
{
}

//  NativeCppClass
unsafe internal partial struct SharedBlockMox
{
}

//  NativeCppClass
unsafe internal partial struct SharedBlockNyy
{
}

//  NativeCppClass
unsafe internal partial struct SharedBlockNyz
{
}

//  NativeCppClass
unsafe internal partial struct SharedHandleFkd
{
}

//  NativeCppClass
unsafe internal partial struct SharedHandleFlp
{
}

//  NativeCppClass
unsafe internal partial struct SharedHandleFlq
{
}

//  NativeCppClass
unsafe internal partial struct SharedHandleWrapper
{
}

//  NativeCppClass
unsafe internal partial struct SharedHolderFxk
{
}

//  NativeCppClass
unsafe internal partial struct SharedHolderFyq
{
}

//  NativeCppClass
unsafe internal partial struct SharedHolderFzl
{
}

//  NativeCppClass
unsafe internal partial struct SharedHolderGac
{
}

//  NativeCppClass
unsafe internal partial struct SharedHolderGal
{
}

//  NativeCppClass
unsafe internal partial struct SharedHolderNyg
{
}

//  NativeCppClass
unsafe internal partial struct SharedHolderNyh
{
}

//  NativeCppClass
unsafe internal partial struct SharedObjectHolder
{
}

//  NativeCppClass
unsafe internal partial struct SharedPaymentsHolder
{
}

//  NativeCppClass
unsafe internal partial struct SharedPointerGjc
{
}

//  NativeCppClass
unsafe internal partial struct SharedPtrField
{
}

//  NativeCppClass
unsafe internal partial struct SharedPtrHolder2
{
}

//  NativeCppClass
unsafe internal partial struct SharedPtrImplGit
{
}

//  NativeCppClass
unsafe internal partial struct SharedStringHolder
{
}

//  NativeCppClass
unsafe internal partial struct SharedTerminalSlot
{
}

//  NativeCppClass
unsafe internal partial struct ShiftField
{
}

//  NativeCppClass
unsafe internal partial struct ShiftManager
{
  //  NativeCppEnum
  internal enum TGkUploadErrorCodes : int
  {
  }

  //  NativeCppEnum
  internal enum TSalesShiftState : int
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ShortRecordVector
{
}

//  NativeCppClass
unsafe internal partial struct SimplePumpHandlerKindVector
{
}

//  NativeCppClass
unsafe internal partial struct SimplePumpHandlerKindVectorValue
{
}

//  NativeCppClass
unsafe internal partial struct SlotHandle
{
}

//  NativeCppClass
unsafe internal partial struct SlotVector
{
}

//  NativeCppClass
unsafe internal partial struct SocketIteratorBase
{
}

//  NativeCppClass
unsafe internal partial struct SoundEffectIterator
{
}

//  NativeCppClass
unsafe internal partial struct SoundEffectVector
{
}

//  NativeCppClass
unsafe internal partial struct SourceCursor
{
}

//  NativeCppClass
unsafe internal partial struct SpanField
{
}

//  NativeCppClass
unsafe internal partial struct StateRecordF
{
}

//  NativeCppClass
unsafe internal partial struct StateRecordG
{
}

//  NativeCppClass
unsafe internal partial struct StateRecordH
{
}

//  NativeCppClass
unsafe internal partial struct StateRecordJ
{
}

//  NativeCppClass
unsafe internal partial struct StateRecordK
{
}

//  NativeCppClass
unsafe internal partial struct StateRecordO
{
}

//  NativeCppClass
unsafe internal partial struct StateWordJ
{
}

//  NativeCppClass
unsafe internal partial struct StatusRecord
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct StdAlvalBox
{
}

//  NativeCppClass
unsafe internal partial struct StdAoc
{
}

//  NativeCppClass
unsafe internal partial struct StdAqhPart
{
}

//  NativeCppClass
unsafe internal partial struct StdAqqPart
{
}

//  NativeCppClass
unsafe internal partial struct StdContainerProxy
{
}

//  NativeCppClass
unsafe internal partial struct StdEmptyBase
{
}

//  NativeCppClass
unsafe internal partial struct StdHolderBase
{
}

//  NativeCppClass
unsafe internal partial struct StdIteratorPosition
{
}

//  NativeCppClass
unsafe internal partial struct StdValueBox
{
}

//  NativeCppClass
unsafe internal partial struct StepField
{
}

//  NativeCppClass
unsafe internal partial struct StepIterator
{
}

//  NativeCppClass
unsafe internal partial struct StringPointerHolder
{
}

//  NativeCppClass
unsafe internal partial struct StringView
{
}

//  NativeCppClass
unsafe internal partial struct TaggedBlock
{
}

//  NativeCppClass
unsafe internal partial struct TaggedBlockAlt
{
}

//  NativeCppClass
unsafe internal partial struct TaggedMeasure
{
}

//  NativeCppClass
unsafe internal partial struct TaxSectionIterator
{
}

//  NativeCppClass
unsafe internal partial struct TaxSectionVector
{
}

//  NativeCppClass
unsafe internal partial struct TerminalHandle
{
}

//  NativeCppClass
unsafe internal partial struct TerminalNode
{
}

//  NativeCppClass
unsafe internal partial struct TerminalNodeAllocator
{
}

//  NativeCppClass
unsafe internal partial struct TerminalNodeConstIterator
{
}

//  NativeCppClass
unsafe internal partial struct TerminalNodeIterator
{
}

//  NativeCppClass
unsafe internal partial struct TerminalNodeVector
{
}

//  NativeCppClass
unsafe internal partial struct TextRecord
{
}

//  NativeCppClass
unsafe internal partial struct ThreeBitFieldC
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct TierField
{
}

//  NativeCppClass
unsafe internal partial struct TreeAllocator
{
}

//  NativeCppClass
unsafe internal partial struct TreeConstIterator
{
}

//  NativeCppClass
unsafe internal partial struct TreeContainer2
{
}

//  NativeCppClass
unsafe internal partial struct TreeIterator4
{
}

//  NativeCppClass
unsafe internal partial struct TreeMap
{
}

//  NativeCppClass
unsafe internal partial struct TreeNodeBase
{
  //  NativeCppClass
  unsafe internal partial struct _Node
  {
  }
}

//  NativeCppClass
unsafe internal partial struct TreeValueTag
{
}

//  NativeCppClass
unsafe internal partial struct TsTerminalVectorValue
{
}

//  NativeCppClass
unsafe internal partial struct TypeDefinitionData
{
}

//  NativeCppClass
unsafe internal partial struct UnitControllerKindVector
{
}

//  NativeCppClass
unsafe internal partial struct UnitControllerKindVectorValue
{
}

//  NativeCppClass
unsafe internal partial struct UnorderedSwapper
{
}

//  NativeCppClass
unsafe internal partial struct UserActualContainer
{
}

//  NativeCppClass
unsafe internal partial struct UserActualRange
{
}

//  NativeCppClass
unsafe internal partial struct UserActualVectorBase
{
}

//  NativeCppClass
unsafe internal partial struct UserActualVectorValue
{
}

//  NativeCppClass
unsafe internal partial struct UserTokenContainer
{
}

//  NativeCppClass
unsafe internal partial struct UserTokenVectorBase
{
}

//  NativeCppClass
unsafe public partial struct Uss
{
  //  NativeCppClass
  unsafe public partial struct CUnitRole
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ValidatedBccConfig
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBccRef
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBcgConfig
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBcgRef
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBer
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBerHandle
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBillConfig
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBillConfigRef
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBillParams
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBillParamsRef
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBillRecord
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBindingRange
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedBlock
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedCashCodeBase
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedConfigEntry
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedConfigSlot
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedCountHolder
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedCounter
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDadEntry
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDagEntry
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDakEntry
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDataB
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDataC
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDataD
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDemoEntry
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDim
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDimHandle
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDip
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDipHandle
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDyzEntry
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDzjEntry
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDzjEntryRef
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDznEntry
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedDznEntryRef
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedEajReference
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedEntryB
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedEntryE
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedEntryG
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedEntryL
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedEntryO
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedEntryS
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedEntryW
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedEpo
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedEpr
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedErrorSet
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedFieldA
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedFlagBlock
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedFlagBlock2
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedFlagC
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedFlagsA
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedFlagsW
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedFuelTank
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedHandleF
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedHandleH
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedHandleI
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedHandleJ
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedHandleK
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedHandleP
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedHandleQ
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedHolderA
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedHolderB
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedHolderC
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedItemHandle
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedKeyHandle
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedNameHandle
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjRefA
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjRefB
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjectB
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjectC2
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjectF
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjectL
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjectQ
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjectRef
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjectT
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjectW
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedObjectZ
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedOptionalHandle
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPointerA
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPointerA2
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPointerB
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPointerB2
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPoolItemC
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPoolItemG
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPoolItemK
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPoolItemO
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPoolItemS
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPtrA
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPtrB
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPtrC
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPtrD
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedPumpConfigCer
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedRefR
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedRefS
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedRefT
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedScannerSlot
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlot
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotB2
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotC2
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotConfig
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotD2
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotE2
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotF2
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotFive
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotFour
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotG2
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotK
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotOne
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotSeven
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotSix
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotThree
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedSlotTwo
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedTankRecord
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedUiSettingsRef
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedValueHandle
{
}

//  NativeCppClass
unsafe internal partial struct ValidatedVolumeRecord
{
}

//  NativeCppClass
unsafe internal partial struct ValidationError2
{
}

//  NativeCppClass
unsafe internal partial struct ValueHandle
{
}

//  NativeCppClass
unsafe internal partial struct ValueHolder
{
}

//  NativeCppClass
unsafe internal partial struct VectorAllocatorHolder
{
}

//  NativeCppClass
unsafe internal partial struct VectorBuffer
{
}

//  NativeCppClass
unsafe internal partial struct VectorBufferAlt
{
}

//  NativeCppClass
unsafe internal partial struct VectorContainer
{
}

//  NativeCppClass
unsafe internal partial struct VectorHandle2
{
}

//  NativeCppClass
unsafe internal partial struct VectorIterator2
{
}

//  NativeCppClass
unsafe internal partial struct VectorIteratorProxy
{
}

//  NativeCppClass
unsafe internal partial struct VectorStorage4
{
}

//  NativeCppClass
unsafe internal partial struct VersionConfigCursor
{
}

//  NativeCppClass
unsafe internal partial struct VersionConfigVector
{
}

//  NativeCppClass
unsafe internal partial struct WeakPtrHandle
{
}

//  NativeCppClass
unsafe internal partial struct WeakTerminalPtr
{
}

//  NativeCppClass
unsafe internal partial struct WideStringAllocator
{
}

//  NativeCppClass
unsafe internal partial struct WidthField
{
}

//  NativeCppClass
unsafe internal partial struct WordPair
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord01
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord02
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord03
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord04
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord05
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord06
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord07
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord08
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord09
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord10
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord11
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord12
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord13
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord14
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord15
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord16
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord17
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord18
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord19
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord20
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord22
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord23
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord24
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord25
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord26
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord27
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord28
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord29
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord30
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord31
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord32
{
}

//  NativeCppClass
unsafe internal partial struct WordRecord34
{
}

//  NativeCppClass
unsafe internal partial struct WorkPlaceRef
{
}

//  NativeCppClass
unsafe internal partial struct WorkPlaceVector
{
}

//  NativeCppClass
unsafe internal partial struct adl
{
}

//  NativeCppClass
unsafe internal partial struct adt
{
}

//  NativeCppClass
unsafe internal partial struct adu
{
}

//  NativeCppClass
unsafe internal partial struct adv
{
}

//  NativeCppClass
unsafe internal partial struct adw
{
}

//  NativeCppClass
unsafe internal partial struct agz
{
}

//  NativeCppClass
unsafe internal partial struct aha
{
}

//  NativeCppClass
unsafe internal partial struct ahb
{
}

//  NativeCppClass
unsafe internal partial struct ahc
{
}

//  NativeCppClass
unsafe internal partial struct ahe
{
}

//  NativeCppClass
unsafe internal partial struct ahf
{
}

//  NativeCppClass
unsafe internal partial struct akb
{
  //  NativeCppClass
  unsafe internal partial struct CFlags
  {
  }
}

//  NativeCppClass
unsafe internal partial struct akh
{
}

//  NativeCppClass
unsafe internal partial struct aki
{
}

//  NativeCppClass
unsafe internal partial struct akj
{
}

//  NativeCppClass
unsafe internal partial struct akk
{
}

//  NativeCppClass
unsafe internal partial struct akl
{
}

//  NativeCppClass
unsafe internal partial struct akm
{
}

//  NativeCppClass
unsafe internal partial struct akr
{
}

//  NativeCppClass
unsafe internal partial struct aks
{
}

//  NativeCppClass
unsafe internal partial struct atc
{
}

//  NativeCppClass
unsafe internal partial struct atd
{
}

//  NativeCppClass
unsafe internal partial struct ate
{
}

//  NativeCppClass
unsafe internal partial struct atf
{
}

//  NativeCppClass
unsafe internal partial struct atz
{
}

//  NativeCppClass
unsafe internal partial struct auw
{
}

//  NativeCppClass
unsafe internal partial struct auy
{
}

//  NativeCppClass
unsafe internal partial struct avd
{
}

//  NativeCppClass
unsafe internal partial struct avj
{
}

//  NativeCppClass
unsafe internal partial struct avo
{
}

//  NativeCppClass
unsafe internal partial struct avp
{
}

//  NativeCppClass
unsafe internal partial struct avq
{
}

//  NativeCppClass
unsafe internal partial struct axg
{
}

//  NativeCppClass
unsafe internal partial struct axh
{
}

//  NativeCppClass
unsafe internal partial struct aye
{
}

//  NativeCppClass
unsafe internal partial struct ayf
{
}

//  NativeCppClass
unsafe internal partial struct ayq
{
}

//  NativeCppClass
unsafe internal partial struct ayr
{
}

//  NativeCppClass
unsafe internal partial struct ays
{
}

//  NativeCppClass
unsafe internal partial struct ayt
{
}

//  NativeCppClass
unsafe internal partial struct azy
{
  //  NativeCppClass
  unsafe internal partial struct CInitMode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct azz
  {
  }
}

//  NativeCppClass
unsafe internal partial struct ban
{
}

//  NativeCppClass
unsafe internal partial struct bat
{
}

//  NativeCppClass
unsafe internal partial struct bau
{
}

//  NativeCppClass
unsafe internal partial struct bfw
{
  //  NativeCppClass
  unsafe internal partial struct CPartList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CTotalList
  {
  }
}

//  NativeCppClass
unsafe internal partial struct bgb
{
}

//  NativeCppClass
unsafe internal partial struct bik
{
  //  NativeCppClass
  unsafe internal partial struct _Node
  {
  }
}

//  NativeCppClass
unsafe internal partial struct bjd
{
  //  NativeCppClass
  unsafe internal partial struct _Node
  {
  }
}

//  NativeCppClass
unsafe internal partial struct blo
{
}

//  NativeCppClass
unsafe internal partial struct blq
{
}

//  NativeCppClass
unsafe internal partial struct bls
{
}

//  NativeCppClass
unsafe internal partial struct bzk
{
}

//  NativeCppClass
unsafe internal partial struct bzq
{
}

//  NativeCppClass
unsafe internal partial struct cjj
{
}

//  NativeCppClass
unsafe internal partial struct cob
{
}

//  NativeCppClass
unsafe internal partial struct cws
{
}

//  NativeCppClass
unsafe internal partial struct cww
{
}

//  NativeCppClass
unsafe internal partial struct czg
{
}

//  NativeCppClass
unsafe internal partial struct czh
{
}

//  NativeCppClass
unsafe internal partial struct db
{
}

//  NativeCppClass
unsafe internal partial struct dib
{
}

//  NativeCppClass
unsafe internal partial struct dic
{
}

//  NativeCppClass
unsafe internal partial struct dij
{
}

//  NativeCppClass
unsafe internal partial struct dik
{
}

//  NativeCppClass
unsafe internal partial struct dk
{
}

//  NativeCppClass
unsafe internal partial struct dsv
{
}

//  NativeCppClass
unsafe internal partial struct ecf
{
}

//  NativeCppClass
unsafe internal partial struct efo
{
}

//  NativeCppClass
unsafe internal partial struct ejo
{
}

//  NativeCppClass
unsafe internal partial struct ely
{
}

//  NativeCppClass
unsafe internal partial struct elz
{
}

//  NativeCppClass
unsafe internal partial struct emv
{
}

//  NativeCppClass
unsafe internal partial struct enk
{
  //  NativeCppClass
  unsafe internal partial struct _Node
  {
  }
}

//  NativeCppClass
unsafe internal partial struct enl
{
}

//  NativeCppClass
unsafe internal partial struct eno
{
}

//  NativeCppClass
unsafe internal partial struct enp
{
}

//  NativeCppClass
unsafe internal partial struct enq
{
}

//  NativeCppClass
unsafe internal partial struct enr
{
}

//  NativeCppClass
unsafe internal partial struct enu
{
}

//  NativeCppClass
unsafe internal partial struct enx
{
}

//  NativeCppClass
unsafe internal partial struct eow
{
}

//  NativeCppClass
unsafe internal partial struct epa
{
}

//  NativeCppClass
unsafe internal partial struct epb
{
}

//  NativeCppClass
unsafe internal partial struct exa
{
}

//  NativeCppClass
unsafe internal partial struct exe
{
}

//  NativeCppClass
unsafe internal partial struct ezc
{
}

//  NativeCppClass
unsafe internal partial struct ezd
{
}

//  NativeCppClass
unsafe internal partial struct fbi
{
}

//  NativeCppClass
unsafe internal partial struct fbj
{
}

//  NativeCppClass
unsafe internal partial struct fck
{
}

//  NativeCppClass
unsafe internal partial struct fcl
{
}

//  NativeCppClass
unsafe internal partial struct fcr
{
}

//  NativeCppClass
unsafe internal partial struct gav
{
}

//  NativeCppClass
unsafe internal partial struct gba
{
}

//  NativeCppClass
unsafe internal partial struct gdg
{
}

//  NativeCppClass
unsafe internal partial struct gel
{
}

//  NativeCppClass
unsafe internal partial struct gem
{
}

//  NativeCppClass
unsafe internal partial struct geo
{
}

//  NativeCppClass
unsafe internal partial struct gep
{
}

//  NativeCppClass
unsafe internal partial struct geq
{
}

//  NativeCppClass
unsafe internal partial struct ger
{
}

//  NativeCppClass
unsafe internal partial struct ges
{
}

//  NativeCppClass
unsafe internal partial struct geu
{
}

//  NativeCppClass
unsafe internal partial struct gev
{
}

//  NativeCppClass
unsafe internal partial struct gew
{
}

//  NativeCppClass
unsafe internal partial struct gex
{
}

//  NativeCppClass
unsafe internal partial struct gez
{
}

//  NativeCppClass
unsafe internal partial struct gfa
{
}

//  NativeCppClass
unsafe internal partial struct gfb
{
}

//  NativeCppClass
unsafe internal partial struct gfc
{
}

//  NativeCppClass
unsafe internal partial struct gff
{
}

//  NativeCppClass
unsafe internal partial struct gfg
{
}

//  NativeCppClass
unsafe internal partial struct gfo
{
}

//  NativeCppClass
unsafe internal partial struct gfp
{
}

//  NativeCppClass
unsafe internal partial struct gqb
{
}

//  NativeCppClass
unsafe internal partial struct gtv
{
}

//  NativeCppClass
unsafe internal partial struct gtw
{
}

//  NativeCppClass
unsafe internal partial struct gtx
{
}

//  NativeCppClass
unsafe internal partial struct gty
{
}

//  NativeCppClass
unsafe internal partial struct gtz
{
}

//  NativeCppClass
unsafe internal partial struct gua
{
}

//  NativeCppClass
unsafe internal partial struct guc
{
}

//  NativeCppClass
unsafe internal partial struct ho
{
}

//  NativeCppClass
unsafe internal partial struct jff
{
}

//  NativeCppClass
unsafe internal partial struct jfj
{
}

//  NativeCppClass
unsafe internal partial struct jfl
{
}

//  NativeCppClass
unsafe internal partial struct jfp
{
}

//  NativeCppClass
unsafe internal partial struct jfr
{
}

//  NativeCppClass
unsafe internal partial struct jfs
{
}

//  NativeCppClass
unsafe internal partial struct jfv
{
}

//  NativeCppClass
unsafe internal partial struct jfw
{
}

//  NativeCppClass
unsafe internal partial struct jgb
{
}

//  NativeCppClass
unsafe internal partial struct jgc
{
}

//  NativeCppClass
unsafe internal partial struct jge
{
}

//  NativeCppClass
unsafe internal partial struct mew
{
}

//  NativeCppClass
unsafe internal partial struct mff
{
}

//  NativeCppClass
unsafe internal partial struct mfj
{
}

//  NativeCppClass
unsafe internal partial struct mj
{
}

//  NativeCppClass
unsafe internal partial struct mw
{
}

//  NativeCppClass
unsafe internal partial struct mx
{
}

//  NativeCppClass
unsafe internal partial struct my
{
}

//  NativeCppClass
unsafe internal partial struct mz
{
}

//  NativeCppClass
unsafe internal partial struct na
{
}

//  NativeCppClass
unsafe internal partial struct nb
{
}

//  NativeCppClass
unsafe internal partial struct ne
{
}

//  NativeCppClass
unsafe internal partial struct nf
{
}

//  NativeCppClass
unsafe internal partial struct ng
{
}

//  NativeCppClass
unsafe internal partial struct nh
{
}

//  NativeCppClass
unsafe internal partial struct ni
{
}

//  NativeCppClass
unsafe internal partial struct nj
{
}

//  NativeCppClass
unsafe internal partial struct nn
{
}

//  NativeCppClass
unsafe internal partial struct no
{
}

//  NativeCppClass
unsafe internal partial struct np
{
}

//  NativeCppClass
unsafe internal partial struct nq
{
}

//  NativeCppClass
unsafe internal partial struct nr
{
}

//  NativeCppClass
unsafe internal partial struct ns
{
}

//  NativeCppClass
unsafe internal partial struct nt
{
}

//  NativeCppClass
unsafe internal partial struct nu
{
}

//  NativeCppClass
unsafe internal partial struct nv
{
}

//  NativeCppClass
unsafe internal partial struct ob
{
}

//  NativeCppClass
unsafe internal partial struct oc
{
}

//  NativeCppClass
unsafe internal partial struct oe
{
}

//  NativeCppClass
unsafe internal partial struct oi
{
}

//  NativeCppClass
unsafe internal partial struct oj
{
}

//  NativeCppClass
unsafe internal partial struct ok
{
}

//  NativeCppClass
unsafe internal partial struct ol
{
}

//  NativeCppClass
unsafe internal partial struct qp
{
}

//  NativeCppClass
unsafe internal partial struct qq
{
}

//  NativeCppClass
unsafe internal partial struct qt
{
}

//  NativeCppClass
unsafe internal partial struct qv
{
}

//  NativeCppClass
unsafe internal partial struct qx
{
}

//  NativeCppClass
unsafe internal partial struct rj
{
}

//  NativeCppClass
unsafe internal partial struct rs
{
}

//  NativeCppClass
unsafe internal partial struct ru
{
}

//  NativeCppClass
unsafe internal partial struct ry
{
}

//  NativeCppClass
unsafe internal partial struct rz
{
}

//  NativeCppClass
unsafe internal partial struct sa
{
}

//  NativeCppClass
unsafe internal partial struct sb
{
}

//  NativeCppClass
unsafe internal partial struct sd
{
}

//  NativeCppClass
unsafe internal partial struct sf
{
}

//  NativeCppClass
unsafe internal partial struct sg
{
}

//  NativeCppClass
unsafe internal partial struct sh
{
}

//  NativeCppClass
unsafe internal partial struct si
{
}

//  NativeCppClass
unsafe internal partial struct sj
{
}

//  NativeCppClass
unsafe internal partial struct sk
{
}

//  NativeCppClass
unsafe internal partial struct sl
{
}

//  NativeCppClass
unsafe internal partial struct sm
{
}

//  NativeCppClass
unsafe internal partial struct sn
{
}

//  NativeCppClass
unsafe internal partial struct so
{
}

//  NativeCppClass
unsafe internal partial struct sp
{
}

//  NativeCppClass
unsafe internal partial struct sq
{
}

//  NativeCppClass
unsafe internal partial struct sr
{
}

//  NativeCppClass
unsafe internal partial struct ss
{
}

//  NativeCppClass
unsafe internal partial struct st
{
}

//  NativeCppClass
unsafe internal partial struct su
{
}

//  NativeCppClass
unsafe internal partial struct sv
{
}

//  NativeCppClass
unsafe internal partial struct sw
{
}

//  NativeCppClass
unsafe internal partial struct sx
{
}

//  NativeCppClass
unsafe internal partial struct sz
{
}

//  NativeCppClass
unsafe internal partial struct ta
{
}

//  NativeCppClass
unsafe internal partial struct wi
{
}

//  NativeCppClass
unsafe internal partial struct ww
{
}

//  NativeCppClass
unsafe internal partial struct ze
{
}

//  NativeCppClass
unsafe internal partial struct zh
{
}

//  NativeCppClass
unsafe internal partial struct zi
{
}

//  NativeCppClass
unsafe internal partial struct zs
{
}

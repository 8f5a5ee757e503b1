namespace GasKitUI.Properties
{
    internal partial class Resources
    {
        internal static string TBillSecurityModes_TBillSecurityMode_EnableNormal
        {
            get { return ResourceManager.GetString("TBillSecurityModes_TBillSecurityMode_EnableNormal", resourceCulture); }
        }

        internal static string TBillSecurityModes_TBillSecurityMode_EnableSecurity
        {
            get { return ResourceManager.GetString("TBillSecurityModes_TBillSecurityMode_EnableSecurity", resourceCulture); }
        }

        internal static string TBillStateTypes_BillDisable
        {
            get { return ResourceManager.GetString("TBillStateTypes_BillDisable", resourceCulture); }
        }

        internal static string TBillStateTypes_BillEnableNormal
        {
            get { return ResourceManager.GetString("TBillStateTypes_BillEnableNormal", resourceCulture); }
        }

        internal static string TBillStateTypes_BillEnableSecurity
        {
            get { return ResourceManager.GetString("TBillStateTypes_BillEnableSecurity", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKArcus2
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKArcus2", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKAzry
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKAzry", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKCBTCard
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKCBTCard", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKCBTCardSipos
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKCBTCardSipos", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKCBTQR
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKCBTQR", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKDemoLitre
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKDemoLitre", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKDemoSum
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKDemoSum", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKDushanbeCitySum
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKDushanbeCitySum", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKDushanbeCitySumExtended
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKDushanbeCitySumExtended", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKDushanbeCitySumExtendedQR
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKDushanbeCitySumExtendedQR", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKDushanbeCitySumQR
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKDushanbeCitySumQR", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKNorrodexMerchantApi
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKNorrodexMerchantApi", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKFuelBusinessSberbank
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKFuelBusinessSberbank", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKHalyk
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKHalyk", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKInpas
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKInpas", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKKaspiPay
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKKaspiPay", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKPBF
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKPBF", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKPetrolPlusFunds
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKPetrolPlusFunds", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKPetrolPlusLoyalty
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKPetrolPlusLoyalty", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKSberbank
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKSberbank", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKTinkoffSBP
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKTinkoffSBP", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKTrpos
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKTrpos", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKUndefined
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKUndefined", resourceCulture); }
        }

        internal static string TCardTerminalProcessingKinds_CTPKUniteller
        {
            get { return ResourceManager.GetString("TCardTerminalProcessingKinds_CTPKUniteller", resourceCulture); }
        }

        internal static string TChequeKind_CHEQUE_AUTO
        {
            get { return ResourceManager.GetString("TChequeKind_CHEQUE_AUTO", resourceCulture); }
        }

        internal static string TChequeKind_CHEQUE_FISCAL
        {
            get { return ResourceManager.GetString("TChequeKind_CHEQUE_FISCAL", resourceCulture); }
        }

        internal static string TChequeKind_CHEQUE_KIND_INVALID
        {
            get { return ResourceManager.GetString("TChequeKind_CHEQUE_KIND_INVALID", resourceCulture); }
        }

        internal static string TChequeKind_CHEQUE_NON_FISCAL
        {
            get { return ResourceManager.GetString("TChequeKind_CHEQUE_NON_FISCAL", resourceCulture); }
        }

        internal static string TChequeKind_NO_CHEQUE
        {
            get { return ResourceManager.GetString("TChequeKind_NO_CHEQUE", resourceCulture); }
        }

        internal static string TComPortDataBits_CPDB5
        {
            get { return ResourceManager.GetString("TComPortDataBits_CPDB5", resourceCulture); }
        }

        internal static string TComPortDataBits_CPDB6
        {
            get { return ResourceManager.GetString("TComPortDataBits_CPDB6", resourceCulture); }
        }

        internal static string TComPortDataBits_CPDB7
        {
            get { return ResourceManager.GetString("TComPortDataBits_CPDB7", resourceCulture); }
        }

        internal static string TComPortDataBits_CPDB8
        {
            get { return ResourceManager.GetString("TComPortDataBits_CPDB8", resourceCulture); }
        }

        internal static string TComPortParity_CPPEven
        {
            get { return ResourceManager.GetString("TComPortParity_CPPEven", resourceCulture); }
        }

        internal static string TComPortParity_CPPMark
        {
            get { return ResourceManager.GetString("TComPortParity_CPPMark", resourceCulture); }
        }

        internal static string TComPortParity_CPPNone
        {
            get { return ResourceManager.GetString("TComPortParity_CPPNone", resourceCulture); }
        }

        internal static string TComPortParity_CPPOdd
        {
            get { return ResourceManager.GetString("TComPortParity_CPPOdd", resourceCulture); }
        }

        internal static string TComPortParity_CPPSpace
        {
            get { return ResourceManager.GetString("TComPortParity_CPPSpace", resourceCulture); }
        }

        internal static string TComPortStopBits_CPSB1
        {
            get { return ResourceManager.GetString("TComPortStopBits_CPSB1", resourceCulture); }
        }

        internal static string TComPortStopBits_CPSB2
        {
            get { return ResourceManager.GetString("TComPortStopBits_CPSB2", resourceCulture); }
        }

        internal static string TConnectionType_Bluetooth_SPP
        {
            get { return ResourceManager.GetString("TConnectionType_Bluetooth_SPP", resourceCulture); }
        }

        internal static string TConnectionType_Cable
        {
            get { return ResourceManager.GetString("TConnectionType_Cable", resourceCulture); }
        }

        internal static string TConnectionType_IR_Cradle
        {
            get { return ResourceManager.GetString("TConnectionType_IR_Cradle", resourceCulture); }
        }

        internal static string TConnectionType_UndefinedConnection
        {
            get { return ResourceManager.GetString("TConnectionType_UndefinedConnection", resourceCulture); }
        }

        internal static string TCurrencies_CBelRub
        {
            get { return ResourceManager.GetString("TCurrencies_CBelRub", resourceCulture); }
        }

        internal static string TCurrencies_CKazTenge
        {
            get { return ResourceManager.GetString("TCurrencies_CKazTenge", resourceCulture); }
        }

        internal static string TCurrencies_CRusRub
        {
            get { return ResourceManager.GetString("TCurrencies_CRusRub", resourceCulture); }
        }

        internal static string TCurrencies_CUndefinedCurrency
        {
            get { return ResourceManager.GetString("TCurrencies_CUndefinedCurrency", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_BEL_RUB
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_BEL_RUB", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_EURO
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_EURO", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_GBP
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_GBP", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_GNS
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_GNS", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_GRUZIN_LARI
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_GRUZIN_LARI", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_JPY
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_JPY", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_KAZ_TENGE
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_KAZ_TENGE", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_KIRGIZ_SOM
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_KIRGIZ_SOM", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_MONG_TUGHRIK
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_MONG_TUGHRIK", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_NAIRA_0
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_NAIRA_0", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_NAIRA_2
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_NAIRA_2", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_PHP
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_PHP", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_PKR
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_PKR", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_RUS_RUB
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_RUS_RUB", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_TADJ_SOMONI
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_TADJ_SOMONI", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_TZS
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_TZS", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_UNDEFINED
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_UNDEFINED", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_USD
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_USD", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_UZBEK_SUM_0
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_UZBEK_SUM_0", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_UZBEK_SUM_2
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_UZBEK_SUM_2", resourceCulture); }
        }

        internal static string TCurrencies_GK_MONEY_CFG_XOF
        {
            get { return ResourceManager.GetString("TCurrencies_GK_MONEY_CFG_XOF", resourceCulture); }
        }

        internal static string TDemoBankCardTerminalSimulationKinds_DemoSimulationNorrodex
        {
            get { return ResourceManager.GetString("TDemoBankCardTerminalSimulationKinds_DemoSimulationNorrodex", resourceCulture); }
        }

        internal static string TDemoBankCardTerminalSimulationKinds_DemoSimulationLitreFund
        {
            get { return ResourceManager.GetString("TDemoBankCardTerminalSimulationKinds_DemoSimulationLitreFund", resourceCulture); }
        }

        internal static string TDemoBankCardTerminalSimulationKinds_DemoSimulationMoneySumWithoutVisuals
        {
            get { return ResourceManager.GetString("TDemoBankCardTerminalSimulationKinds_DemoSimulationMoneySumWithoutVisuals", resourceCulture); }
        }

        internal static string TDemoBankCardTerminalSimulationKinds_DemoSimulationSimpleMoney
        {
            get { return ResourceManager.GetString("TDemoBankCardTerminalSimulationKinds_DemoSimulationSimpleMoney", resourceCulture); }
        }

        internal static string TDemoBankCardTerminalSimulationKinds_DemoSimulationUNDEFINED
        {
            get { return ResourceManager.GetString("TDemoBankCardTerminalSimulationKinds_DemoSimulationUNDEFINED", resourceCulture); }
        }

        internal static string TDiscountTypes_DTFixed
        {
            get { return ResourceManager.GetString("TDiscountTypes_DTFixed", resourceCulture); }
        }

        internal static string TDiscountTypes_DTUnknown
        {
            get { return ResourceManager.GetString("TDiscountTypes_DTUnknown", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_FuelDecome
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_FuelDecome", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_FuelIncome
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_FuelIncome", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_FuelPrices
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_FuelPrices", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_FuelPumpCountersCorrection
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_FuelPumpCountersCorrection", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_FuelTankCorrection
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_FuelTankCorrection", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsCountries
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsCountries", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsDepartments
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsDepartments", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsEditGoodsDecome
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsEditGoodsDecome", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsEditGoodsIncome
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsEditGoodsIncome", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsEditGoodsInvent
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsEditGoodsInvent", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsEditGoodsReprice
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsEditGoodsReprice", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsEditGoodsReturn
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsEditGoodsReturn", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsEditGoodsTransfer
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsEditGoodsTransfer", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsGoodsList
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsGoodsList", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsNodesAzs
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsNodesAzs", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsNodesSupplier
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsNodesSupplier", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsNodesWarehouse
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsNodesWarehouse", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_GoodsUnits
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_GoodsUnits", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_LocalProcessingCards
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_LocalProcessingCards", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_LocalProcessingGroups
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_LocalProcessingGroups", resourceCulture); }
        }

        internal static string TDocumentsKinds_gkdoc_Undefined
        {
            get { return ResourceManager.GetString("TDocumentsKinds_gkdoc_Undefined", resourceCulture); }
        }

        internal static string TDownloadState_AUDSDownloadCancelled
        {
            get { return ResourceManager.GetString("TDownloadState_AUDSDownloadCancelled", resourceCulture); }
        }

        internal static string TDownloadState_AUDSDownloadComplete
        {
            get { return ResourceManager.GetString("TDownloadState_AUDSDownloadComplete", resourceCulture); }
        }

        internal static string TDownloadState_AUDSDownloadFailed
        {
            get { return ResourceManager.GetString("TDownloadState_AUDSDownloadFailed", resourceCulture); }
        }

        internal static string TDownloadState_AUDSDownloading
        {
            get { return ResourceManager.GetString("TDownloadState_AUDSDownloading", resourceCulture); }
        }

        internal static string TDownloadState_AUDSDownloadPaused
        {
            get { return ResourceManager.GetString("TDownloadState_AUDSDownloadPaused", resourceCulture); }
        }

        internal static string TDownloadState_AUDSFileVerifying
        {
            get { return ResourceManager.GetString("TDownloadState_AUDSFileVerifying", resourceCulture); }
        }

        internal static string TDownloadState_AUDSIdle
        {
            get { return ResourceManager.GetString("TDownloadState_AUDSIdle", resourceCulture); }
        }

        internal static string TDownloadState_AUDSIdleNotNeeded
        {
            get { return ResourceManager.GetString("TDownloadState_AUDSIdleNotNeeded", resourceCulture); }
        }

        internal static string TDownloadState_AUDSUndefined
        {
            get { return ResourceManager.GetString("TDownloadState_AUDSUndefined", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPAtolDto10
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPAtolDto10", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPAtolDto9
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPAtolDto9", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPAtolDto9_obsolete
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPAtolDto9_obsolete", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPAzry
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPAzry", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPDemo
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPDemo", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPFaroz
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPFaroz", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPFelix
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPFelix", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPFelix_obsolete
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPFelix_obsolete", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPFelix80F
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPFelix80F", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPFiscalBox
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPFiscalBox", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPFiscat
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPFiscat", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPPrimAzimuth
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPPrimAzimuth", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPReceiptPrinter
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPReceiptPrinter", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPRrElectro
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPRrElectro", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPShtrich
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPShtrich", resourceCulture); }
        }

        internal static string TDriverProtocol_FRPUnknown
        {
            get { return ResourceManager.GetString("TDriverProtocol_FRPUnknown", resourceCulture); }
        }

        internal static string TFfdVersions_ffdUnsupported
        {
            get { return ResourceManager.GetString("TFfdVersions_ffdUnsupported", resourceCulture); }
        }

        internal static string TFfdVersions_ffdVer10
        {
            get { return ResourceManager.GetString("TFfdVersions_ffdVer10", resourceCulture); }
        }

        internal static string TFfdVersions_ffdVer105
        {
            get { return ResourceManager.GetString("TFfdVersions_ffdVer105", resourceCulture); }
        }

        internal static string TFfdVersions_ffdVer11
        {
            get { return ResourceManager.GetString("TFfdVersions_ffdVer11", resourceCulture); }
        }

        internal static string TFfdVersions_ffdVer12
        {
            get { return ResourceManager.GetString("TFfdVersions_ffdVer12", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPAtolDto10
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPAtolDto10", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPAtolDto9
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPAtolDto9", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPAtolDto9_obsolete
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPAtolDto9_obsolete", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPAzry
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPAzry", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPDemo
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPDemo", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPFaroz
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPFaroz", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPFelix
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPFelix", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPFelix_obsolete
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPFelix_obsolete", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPFelix80F
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPFelix80F", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPFiscalBox
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPFiscalBox", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPFiscat
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPFiscat", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPPrimAzimuth
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPPrimAzimuth", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPReceiptPrinter
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPReceiptPrinter", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPRrElectro
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPRrElectro", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPShtrich
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPShtrich", resourceCulture); }
        }

        internal static string TFiscalRegProtocols_FRPUnknown
        {
            get { return ResourceManager.GetString("TFiscalRegProtocols_FRPUnknown", resourceCulture); }
        }

        internal static string TFnsPayItemTypes_FnsPIT_Advance
        {
            get { return ResourceManager.GetString("TFnsPayItemTypes_FnsPIT_Advance", resourceCulture); }
        }

        internal static string TFnsPayItemTypes_FnsPIT_CreditPayment
        {
            get { return ResourceManager.GetString("TFnsPayItemTypes_FnsPIT_CreditPayment", resourceCulture); }
        }

        internal static string TFnsPayItemTypes_FnsPIT_FullPayment
        {
            get { return ResourceManager.GetString("TFnsPayItemTypes_FnsPIT_FullPayment", resourceCulture); }
        }

        internal static string TFnsPayItemTypes_FnsPIT_FullPrePayment
        {
            get { return ResourceManager.GetString("TFnsPayItemTypes_FnsPIT_FullPrePayment", resourceCulture); }
        }

        internal static string TFnsPayItemTypes_FnsPIT_PartialPayment
        {
            get { return ResourceManager.GetString("TFnsPayItemTypes_FnsPIT_PartialPayment", resourceCulture); }
        }

        internal static string TFnsPayItemTypes_FnsPIT_PartialPrePayment
        {
            get { return ResourceManager.GetString("TFnsPayItemTypes_FnsPIT_PartialPrePayment", resourceCulture); }
        }

        internal static string TFnsPayItemTypes_FnsPIT_PreCredit
        {
            get { return ResourceManager.GetString("TFnsPayItemTypes_FnsPIT_PreCredit", resourceCulture); }
        }

        internal static string TFnsPayItemTypes_FnsPIT_Undefined
        {
            get { return ResourceManager.GetString("TFnsPayItemTypes_FnsPIT_Undefined", resourceCulture); }
        }

        internal static string TFnsSellItemTypes_FRItemTypeAgent
        {
            get { return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeAgent", resourceCulture); }
        }

        internal static string TFnsSellItemTypes_FRItemTypeBet
        {
            get { return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeBet", resourceCulture); }
        }

        internal static string TFnsSellItemTypes_FRItemTypeCasinoPayment
        {
            get { return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeCasinoPayment", resourceCulture); }
        }
    }
}

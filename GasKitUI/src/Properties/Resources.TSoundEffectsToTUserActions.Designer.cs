namespace GasKitUI.Properties {
    internal partial class Resources {

        internal static string TSoundEffects_SEPumpStartedFuelling {
            get {
                return ResourceManager.GetString("TSoundEffects_SEPumpStartedFuelling", resourceCulture);
            }
        }

        internal static string TSoundEffects_SEPumpStartedPayment {
            get {
                return ResourceManager.GetString("TSoundEffects_SEPumpStartedPayment", resourceCulture);
            }
        }

        internal static string TSoundEffects_SEToggleAutoFill {
            get {
                return ResourceManager.GetString("TSoundEffects_SEToggleAutoFill", resourceCulture);
            }
        }

        internal static string TSoundEffects_SEUndefined {
            get {
                return ResourceManager.GetString("TSoundEffects_SEUndefined", resourceCulture);
            }
        }

        internal static string TSoundEffects_SEWarning {
            get {
                return ResourceManager.GetString("TSoundEffects_SEWarning", resourceCulture);
            }
        }

        internal static string TStornoKind_NO_STORNO {
            get {
                return ResourceManager.GetString("TStornoKind_NO_STORNO", resourceCulture);
            }
        }

        internal static string TStornoKind_STORNO_AUTO {
            get {
                return ResourceManager.GetString("TStornoKind_STORNO_AUTO", resourceCulture);
            }
        }

        internal static string TStornoKind_STORNO_FULL {
            get {
                return ResourceManager.GetString("TStornoKind_STORNO_FULL", resourceCulture);
            }
        }

        internal static string TStornoKind_STORNO_KIND_INVALID {
            get {
                return ResourceManager.GetString("TStornoKind_STORNO_KIND_INVALID", resourceCulture);
            }
        }

        internal static string TStornoKind_STORNO_PARTIAL {
            get {
                return ResourceManager.GetString("TStornoKind_STORNO_PARTIAL", resourceCulture);
            }
        }

        internal static string TTA_KznRounding_ROUND_ABOVE {
            get {
                return ResourceManager.GetString("TTA_KznRounding_ROUND_ABOVE", resourceCulture);
            }
        }

        internal static string TTA_KznRounding_ROUND_BELOW {
            get {
                return ResourceManager.GetString("TTA_KznRounding_ROUND_BELOW", resourceCulture);
            }
        }

        internal static string TTA_KznRounding_ROUND_DISABLE {
            get {
                return ResourceManager.GetString("TTA_KznRounding_ROUND_DISABLE", resourceCulture);
            }
        }

        internal static string TTA_KznRounding_ROUND_MATH {
            get {
                return ResourceManager.GetString("TTA_KznRounding_ROUND_MATH", resourceCulture);
            }
        }

        internal static string TTA_KznRounding_ROUND_TA_KZN {
            get {
                return ResourceManager.GetString("TTA_KznRounding_ROUND_TA_KZN", resourceCulture);
            }
        }

        internal static string TTatsunoStandardControllerKind_TatsunoStandardController_BlueSky {
            get {
                return ResourceManager.GetString("TTatsunoStandardControllerKind_TatsunoStandardController_BlueSky", resourceCulture);
            }
        }

        internal static string TTatsunoStandardControllerKind_TatsunoStandardController_Censtar {
            get {
                return ResourceManager.GetString("TTatsunoStandardControllerKind_TatsunoStandardController_Censtar", resourceCulture);
            }
        }

        internal static string TTatsunoStandardControllerKind_TatsunoStandardController_Ecotec {
            get {
                return ResourceManager.GetString("TTatsunoStandardControllerKind_TatsunoStandardController_Ecotec", resourceCulture);
            }
        }

        internal static string TTatsunoStandardControllerKind_TatsunoStandardController_Tatsuno {
            get {
                return ResourceManager.GetString("TTatsunoStandardControllerKind_TatsunoStandardController_Tatsuno", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemDefault {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemDefault", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemRusEnvd {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemRusEnvd", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemRusEsn {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemRusEsn", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemRusOsn {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemRusOsn", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemRusPsn {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemRusPsn", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemRusUsnInc {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemRusUsnInc", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemRusUsnIncOut {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemRusUsnIncOut", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemTadjGeneral {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemTadjGeneral", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemTadjSimplified1 {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemTadjSimplified1", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemTadjSimplified2 {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemTadjSimplified2", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemTadjSimplified3 {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemTadjSimplified3", resourceCulture);
            }
        }

        internal static string TTaxSystem_FRFnsTaxSystemTadjSpecial {
            get {
                return ResourceManager.GetString("TTaxSystem_FRFnsTaxSystemTadjSpecial", resourceCulture);
            }
        }

        internal static string TTokheimRounding_ROUND_ABOVE {
            get {
                return ResourceManager.GetString("TTokheimRounding_ROUND_ABOVE", resourceCulture);
            }
        }

        internal static string TTokheimRounding_ROUND_BELOW {
            get {
                return ResourceManager.GetString("TTokheimRounding_ROUND_BELOW", resourceCulture);
            }
        }

        internal static string TTokheimRounding_ROUND_DISABLE {
            get {
                return ResourceManager.GetString("TTokheimRounding_ROUND_DISABLE", resourceCulture);
            }
        }

        internal static string TTokheimRounding_ROUND_MATH {
            get {
                return ResourceManager.GetString("TTokheimRounding_ROUND_MATH", resourceCulture);
            }
        }

        internal static string TTradeDisplayProtocols_TDPEpson {
            get {
                return ResourceManager.GetString("TTradeDisplayProtocols_TDPEpson", resourceCulture);
            }
        }

        internal static string TTradeDisplayProtocols_TDPQrViewerMertech {
            get {
                return ResourceManager.GetString("TTradeDisplayProtocols_TDPQrViewerMertech", resourceCulture);
            }
        }

        internal static string TTradeDisplayProtocols_TDPUnknown {
            get {
                return ResourceManager.GetString("TTradeDisplayProtocols_TDPUnknown", resourceCulture);
            }
        }

        internal static string TTransStatus_TransBreaked {
            get {
                return ResourceManager.GetString("TTransStatus_TransBreaked", resourceCulture);
            }
        }

        internal static string TTransStatus_TransClosed {
            get {
                return ResourceManager.GetString("TTransStatus_TransClosed", resourceCulture);
            }
        }

        internal static string TTransStatus_TransComplete {
            get {
                return ResourceManager.GetString("TTransStatus_TransComplete", resourceCulture);
            }
        }

        internal static string TTransStatus_TransEnd {
            get {
                return ResourceManager.GetString("TTransStatus_TransEnd", resourceCulture);
            }
        }

        internal static string TTransStatus_TransFailed {
            get {
                return ResourceManager.GetString("TTransStatus_TransFailed", resourceCulture);
            }
        }

        internal static string TTransStatus_TransFilling {
            get {
                return ResourceManager.GetString("TTransStatus_TransFilling", resourceCulture);
            }
        }

        internal static string TTransStatus_TransFillingPause {
            get {
                return ResourceManager.GetString("TTransStatus_TransFillingPause", resourceCulture);
            }
        }

        internal static string TTransStatus_TransFillingResume {
            get {
                return ResourceManager.GetString("TTransStatus_TransFillingResume", resourceCulture);
            }
        }

        internal static string TTransStatus_TransIdle {
            get {
                return ResourceManager.GetString("TTransStatus_TransIdle", resourceCulture);
            }
        }

        internal static string TTransStatus_TransOverfill {
            get {
                return ResourceManager.GetString("TTransStatus_TransOverfill", resourceCulture);
            }
        }

        internal static string TTransStatus_TransStarting {
            get {
                return ResourceManager.GetString("TTransStatus_TransStarting", resourceCulture);
            }
        }

        internal static string TTransStatus_TransStop {
            get {
                return ResourceManager.GetString("TTransStatus_TransStop", resourceCulture);
            }
        }

        internal static string TTransStatus_TransUndefined {
            get {
                return ResourceManager.GetString("TTransStatus_TransUndefined", resourceCulture);
            }
        }

        internal static string TTsTerminalProtocols_TSPDemo {
            get {
                return ResourceManager.GetString("TTsTerminalProtocols_TSPDemo", resourceCulture);
            }
        }

        internal static string TTsTerminalProtocols_TSPTs002 {
            get {
                return ResourceManager.GetString("TTsTerminalProtocols_TSPTs002", resourceCulture);
            }
        }

        internal static string TTsTerminalProtocols_TSPUnknown {
            get {
                return ResourceManager.GetString("TTsTerminalProtocols_TSPUnknown", resourceCulture);
            }
        }

        internal static string TUILayout_UILEnlarged {
            get {
                return ResourceManager.GetString("TUILayout_UILEnlarged", resourceCulture);
            }
        }

        internal static string TUILayout_UILStandard {
            get {
                return ResourceManager.GetString("TUILayout_UILStandard", resourceCulture);
            }
        }

        internal static string TUIPumpIconsPlacement_UIPIPBottom {
            get {
                return ResourceManager.GetString("TUIPumpIconsPlacement_UIPIPBottom", resourceCulture);
            }
        }

        internal static string TUIPumpIconsPlacement_UIPIPLeft {
            get {
                return ResourceManager.GetString("TUIPumpIconsPlacement_UIPIPLeft", resourceCulture);
            }
        }

        internal static string TUIPumpIconsPlacement_UIPIPLeftTwoColumns {
            get {
                return ResourceManager.GetString("TUIPumpIconsPlacement_UIPIPLeftTwoColumns", resourceCulture);
            }
        }

        internal static string TUIPumpIconsPlacement_UIPIPRight {
            get {
                return ResourceManager.GetString("TUIPumpIconsPlacement_UIPIPRight", resourceCulture);
            }
        }

        internal static string TUIPumpIconsPlacement_UIPIPRightTwoColumns {
            get {
                return ResourceManager.GetString("TUIPumpIconsPlacement_UIPIPRightTwoColumns", resourceCulture);
            }
        }

        internal static string TUnitControllerKind_SUCMobilePay {
            get {
                return ResourceManager.GetString("TUnitControllerKind_SUCMobilePay", resourceCulture);
            }
        }

        internal static string TUnitControllerKind_SUCPumpMonitor {
            get {
                return ResourceManager.GetString("TUnitControllerKind_SUCPumpMonitor", resourceCulture);
            }
        }

        internal static string TUnitControllerKind_SUCSimplePumpHandler {
            get {
                return ResourceManager.GetString("TUnitControllerKind_SUCSimplePumpHandler", resourceCulture);
            }
        }

        internal static string TUnitControllerKind_SUCTsTerminal {
            get {
                return ResourceManager.GetString("TUnitControllerKind_SUCTsTerminal", resourceCulture);
            }
        }

        internal static string TUnitControllerKind_SUCUndefined {
            get {
                return ResourceManager.GetString("TUnitControllerKind_SUCUndefined", resourceCulture);
            }
        }

        internal static string TUnitControllerMobilePayAppKind_MobilePayAppTypeFuelUp {
            get {
                return ResourceManager.GetString("TUnitControllerMobilePayAppKind_MobilePayAppTypeFuelUp", resourceCulture);
            }
        }

        internal static string TUnitControllerMobilePayAppKind_MobilePayAppTypeSolroZoCardsMobile {
            get {
                return ResourceManager.GetString("TUnitControllerMobilePayAppKind_MobilePayAppTypeSolroZoCardsMobile", resourceCulture);
            }
        }

        internal static string TUnitControllerMobilePayAppKind_MobilePayAppTypeMulticard {
            get {
                return ResourceManager.GetString("TUnitControllerMobilePayAppKind_MobilePayAppTypeMulticard", resourceCulture);
            }
        }

        internal static string TUnitControllerMobilePayAppKind_MobilePayAppTypeServiceFueler {
            get {
                return ResourceManager.GetString("TUnitControllerMobilePayAppKind_MobilePayAppTypeServiceFueler", resourceCulture);
            }
        }

        internal static string TUnitControllerMobilePayAppKind_MobilePayAppTypeSmart {
            get {
                return ResourceManager.GetString("TUnitControllerMobilePayAppKind_MobilePayAppTypeSmart", resourceCulture);
            }
        }

        internal static string TUnitControllerMobilePayAppKind_MobilePayAppTypeUndefined {
            get {
                return ResourceManager.GetString("TUnitControllerMobilePayAppKind_MobilePayAppTypeUndefined", resourceCulture);
            }
        }

        internal static string TUnitControllerMobilePayAppKind_MobilePayAppTypeYandex {
            get {
                return ResourceManager.GetString("TUnitControllerMobilePayAppKind_MobilePayAppTypeYandex", resourceCulture);
            }
        }

        internal static string TUnitControllerSimplePumpHandlerKind_GKPKHandleRfid {
            get {
                return ResourceManager.GetString("TUnitControllerSimplePumpHandlerKind_GKPKHandleRfid", resourceCulture);
            }
        }

        internal static string TUnitControllerSimplePumpHandlerKind_GKPKStandard {
            get {
                return ResourceManager.GetString("TUnitControllerSimplePumpHandlerKind_GKPKStandard", resourceCulture);
            }
        }

        internal static string TUnitControllerSimplePumpHandlerKind_GKPKUndefined {
            get {
                return ResourceManager.GetString("TUnitControllerSimplePumpHandlerKind_GKPKUndefined", resourceCulture);
            }
        }

        internal static string TUnusedGoodsInterval_UGIHalfYear {
            get {
                return ResourceManager.GetString("TUnusedGoodsInterval_UGIHalfYear", resourceCulture);
            }
        }

        internal static string TUnusedGoodsInterval_UGIOneMonth {
            get {
                return ResourceManager.GetString("TUnusedGoodsInterval_UGIOneMonth", resourceCulture);
            }
        }

        internal static string TUnusedGoodsInterval_UGIThreeMonths {
            get {
                return ResourceManager.GetString("TUnusedGoodsInterval_UGIThreeMonths", resourceCulture);
            }
        }

        internal static string TUnusedGoodsInterval_UGITwoMonths {
            get {
                return ResourceManager.GetString("TUnusedGoodsInterval_UGITwoMonths", resourceCulture);
            }
        }

        internal static string TUnusedGoodsInterval_UGIUndefined {
            get {
                return ResourceManager.GetString("TUnusedGoodsInterval_UGIUndefined", resourceCulture);
            }
        }

        internal static string TUnusedGoodsInterval_UGIYear {
            get {
                return ResourceManager.GetString("TUnusedGoodsInterval_UGIYear", resourceCulture);
            }
        }

        internal static string TUsbMagneticCardReaderTracks_MCRTAuto {
            get {
                return ResourceManager.GetString("TUsbMagneticCardReaderTracks_MCRTAuto", resourceCulture);
            }
        }

        internal static string TUsbMagneticCardReaderTracks_MCRTTrack1 {
            get {
                return ResourceManager.GetString("TUsbMagneticCardReaderTracks_MCRTTrack1", resourceCulture);
            }
        }

        internal static string TUsbMagneticCardReaderTracks_MCRTTrack2 {
            get {
                return ResourceManager.GetString("TUsbMagneticCardReaderTracks_MCRTTrack2", resourceCulture);
            }
        }

        internal static string TUsbMagneticCardReaderTracks_MCRTTrack3 {
            get {
                return ResourceManager.GetString("TUsbMagneticCardReaderTracks_MCRTTrack3", resourceCulture);
            }
        }

        internal static string TUsbMagneticCardReaderTracks_MCRTUndefined {
            get {
                return ResourceManager.GetString("TUsbMagneticCardReaderTracks_MCRTUndefined", resourceCulture);
            }
        }

        internal static string TUsbScannerKinds_USBSK2DScanner {
            get {
                return ResourceManager.GetString("TUsbScannerKinds_USBSK2DScanner", resourceCulture);
            }
        }

        internal static string TUsbScannerKinds_USBSKBarcodeScanner {
            get {
                return ResourceManager.GetString("TUsbScannerKinds_USBSKBarcodeScanner", resourceCulture);
            }
        }

        internal static string TUsbScannerKinds_USBSKMagneticCardReader {
            get {
                return ResourceManager.GetString("TUsbScannerKinds_USBSKMagneticCardReader", resourceCulture);
            }
        }

        internal static string TUsbScannerKinds_USBSKUndefined {
            get {
                return ResourceManager.GetString("TUsbScannerKinds_USBSKUndefined", resourceCulture);
            }
        }

        internal static string TUserActions_UAAboutGasKitScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAAboutGasKitScreen_Begin", resourceCulture);
            }
        }

        internal static string TUserActions_UAAboutGasKitScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAAboutGasKitScreen_End", resourceCulture);
            }
        }

        internal static string TUserActions_UAAboutGasKitScreenActivate {
            get {
                return ResourceManager.GetString("TUserActions_UAAboutGasKitScreenActivate", resourceCulture);
            }
        }

        internal static string TUserActions_UAAboutGasKitScreenOnlineCheck {
            get {
                return ResourceManager.GetString("TUserActions_UAAboutGasKitScreenOnlineCheck", resourceCulture);
            }
        }

        internal static string TUserActions_UAAddLevelMeter {
            get {
                return ResourceManager.GetString("TUserActions_UAAddLevelMeter", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreen_Begin", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreen_End", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenAddBankCardPayment {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenAddBankCardPayment", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenAddFuelPurchase {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenAddFuelPurchase", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenAddGoodsPurchase {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenAddGoodsPurchase", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenAdditionalPaymentCheque {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenAdditionalPaymentCheque", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenCalculatePurchasesParams {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenCalculatePurchasesParams", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenCaptureBasket {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenCaptureBasket", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenCloseBasket {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenCloseBasket", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenCloseEmergencyBasket {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenCloseEmergencyBasket", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenCloseShift {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenCloseShift", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenCustomerOfdParams {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenCustomerOfdParams", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenDecrementAmount {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenDecrementAmount", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenFocusMoneyIncome {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenFocusMoneyIncome", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenFocusOrderAmount {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenFocusOrderAmount", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenFocusOrderVolume {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenFocusOrderVolume", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenFullTank {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenFullTank", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenIncrementAmount {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenIncrementAmount", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenNewFuelIncome {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenNewFuelIncome", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenNewOrder {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenNewOrder", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenNonFiscalCheque {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenNonFiscalCheque", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenOnlineChequeParams {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenOnlineChequeParams", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenOnRestSum {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenOnRestSum", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenOpenActivePayModeInfo {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenOpenActivePayModeInfo", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenOpenGoods {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenOpenGoods", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenPayModeSelection {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenPayModeSelection", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenPrintSaleCheque {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenPrintSaleCheque", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenPrintStornoCheque {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenPrintStornoCheque", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenReceiptCheque {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenReceiptCheque", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenRemovePurchase {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenRemovePurchase", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenRepeatCheque {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenRepeatCheque", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenSelectPurchaseFuel {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenSelectPurchaseFuel", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenStartPump {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenStartPump", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenStopPump {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenStopPump", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenSwitchToLegacyScreen {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenSwitchToLegacyScreen", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenToggleMisc {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenToggleMisc", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenTraverseInputs {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenTraverseInputs", resourceCulture);
            }
        }

        internal static string TUserActions_UABasketScreenUzbekCardType {
            get {
                return ResourceManager.GetString("TUserActions_UABasketScreenUzbekCardType", resourceCulture);
            }
        }

        internal static string TUserActions_UACashResultsScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UACashResultsScreen_Begin", resourceCulture);
            }
        }

        internal static string TUserActions_UACashResultsScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UACashResultsScreen_End", resourceCulture);
            }
        }

        internal static string TUserActions_UACashResultsScreenXReport {
            get {
                return ResourceManager.GetString("TUserActions_UACashResultsScreenXReport", resourceCulture);
            }
        }

        internal static string TUserActions_UACashResultsScreenZReport {
            get {
                return ResourceManager.GetString("TUserActions_UACashResultsScreenZReport", resourceCulture);
            }
        }

        internal static string TUserActions_UACommon_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UACommon_Begin", resourceCulture);
            }
        }

        internal static string TUserActions_UACommon_End {
            get {
                return ResourceManager.GetString("TUserActions_UACommon_End", resourceCulture);
            }
        }

        internal static string TUserActions_UACommonAddItem {
            get {
                return ResourceManager.GetString("TUserActions_UACommonAddItem", resourceCulture);
            }
        }

        internal static string TUserActions_UACommonRemoveItem {
            get {
                return ResourceManager.GetString("TUserActions_UACommonRemoveItem", resourceCulture);
            }
        }

        internal static string TUserActions_UACommonStartResumeEditing {
            get {
                return ResourceManager.GetString("TUserActions_UACommonStartResumeEditing", resourceCulture);
            }
        }

        internal static string TUserActions_UAConfigurator_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAConfigurator_Begin", resourceCulture);
            }
        }

        internal static string TUserActions_UAConfigurator_End {
            get {
                return ResourceManager.GetString("TUserActions_UAConfigurator_End", resourceCulture);
            }
        }

        internal static string TUserActions_UAConfiguratorRedo {
            get {
                return ResourceManager.GetString("TUserActions_UAConfiguratorRedo", resourceCulture);
            }
        }

        internal static string TUserActions_UAConfiguratorUndo {
            get {
                return ResourceManager.GetString("TUserActions_UAConfiguratorUndo", resourceCulture);
            }
        }

        internal static string TUserActions_UACount {
            get {
                return ResourceManager.GetString("TUserActions_UACount", resourceCulture);
            }
        }

        internal static string TUserActions_UAEnableDisableHints {
            get {
                return ResourceManager.GetString("TUserActions_UAEnableDisableHints", resourceCulture);
            }
        }

        internal static string TUserActions_UAEndOfEverythingAsWeKnowIt {
            get {
                return ResourceManager.GetString("TUserActions_UAEndOfEverythingAsWeKnowIt", resourceCulture);
            }
        }

        internal static string TUserActions_UAFocusMoneyIncome {
            get {
                return ResourceManager.GetString("TUserActions_UAFocusMoneyIncome", resourceCulture);
            }
        }

        internal static string TUserActions_UAFreeChequeScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAFreeChequeScreen_Begin", resourceCulture);
            }
        }

        internal static string TUserActions_UAFreeChequeScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAFreeChequeScreen_End", resourceCulture);
            }
        }

        internal static string TUserActions_UAFreeChequeScreenDoCheque {
            get {
                return ResourceManager.GetString("TUserActions_UAFreeChequeScreenDoCheque", resourceCulture);
            }
        }

        internal static string TUserActions_UAFuelDecomesScreenAdd {
            get {
                return ResourceManager.GetString("TUserActions_UAFuelDecomesScreenAdd", resourceCulture);
            }
        }

        internal static string TUserActions_UAFuelDecomesScreenFind {
            get {
                return ResourceManager.GetString("TUserActions_UAFuelDecomesScreenFind", resourceCulture);
            }
        }

        internal static string TUserActions_UAFuelDecomesScreenRemove {
            get {
                return ResourceManager.GetString("TUserActions_UAFuelDecomesScreenRemove", resourceCulture);
            }
        }

        internal static string TUserActions_UAFuelIncomesScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAFuelIncomesScreen_Begin", resourceCulture);
            }
        }

        internal static string TUserActions_UAFuelIncomesScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAFuelIncomesScreen_End", resourceCulture);
            }
        }

        internal static string TUserActions_UAFuelIncomesScreenAdd {
            get {
                return ResourceManager.GetString("TUserActions_UAFuelIncomesScreenAdd", resourceCulture);
            }
        }

        internal static string TUserActions_UAFuelIncomesScreenFind {
            get {
                return ResourceManager.GetString("TUserActions_UAFuelIncomesScreenFind", resourceCulture);
            }
        }

        internal static string TUserActions_UAFuelIncomesScreenRemove {
            get {
                return ResourceManager.GetString("TUserActions_UAFuelIncomesScreenRemove", resourceCulture);
            }
        }

        internal static string TUserActions_UAFuelPricesScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAFuelPricesScreen_Begin", resourceCulture);
            }
        }

        internal static string TUserActions_UAFuelPricesScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAFuelPricesScreen_End", resourceCulture);
            }
        }
    }
}

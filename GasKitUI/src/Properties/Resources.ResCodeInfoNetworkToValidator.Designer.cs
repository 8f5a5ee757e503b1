namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string ResCode_res_info_network_SocketWorkingStarted {
            get {
                return ResourceManager.GetString("ResCode_res_info_network_SocketWorkingStarted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_NoErrors {
            get {
                return ResourceManager.GetString("ResCode_res_info_NoErrors", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_registry_CreatedNew {
            get {
                return ResourceManager.GetString("ResCode_res_info_registry_CreatedNew", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_registry_OpenedExisting {
            get {
                return ResourceManager.GetString("ResCode_res_info_registry_OpenedExisting", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_ActionSkipped {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_ActionSkipped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_ArchivationComplete {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_ArchivationComplete", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_ArchivationHandled {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_ArchivationHandled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_AutoConfirmPricesFromBradeto {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_AutoConfirmPricesFromBradeto", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_BankCardOperationFailed {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_BankCardOperationFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_BankCardTerminalTransFinished {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_BankCardTerminalTransFinished", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_BarcodeCollectorTransFinished {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_BarcodeCollectorTransFinished", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_BasketForceClosed {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_BasketForceClosed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_BasketHandledScanData {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_BasketHandledScanData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_BasketNotification {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_BasketNotification", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_BasketNotificationAutoConfirm {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_BasketNotificationAutoConfirm", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_BasketOwnerUpdated {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_BasketOwnerUpdated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_CardPinCodeNonNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_CardPinCodeNonNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_CardPinCodeValid {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_CardPinCodeValid", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_DelayedStartPumpWasCancelled {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_DelayedStartPumpWasCancelled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_DelayedUserShiftOperation {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_DelayedUserShiftOperation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_DelayPumpStart {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_DelayPumpStart", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_DelayRequestInstalled {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_DelayRequestInstalled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_DiscountInapplicable {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_DiscountInapplicable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_ExecutedForcedMarkedCodeCheck {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_ExecutedForcedMarkedCodeCheck", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_ExistingShiftJoined {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_ExistingShiftJoined", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_FillingJobPending {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_FillingJobPending", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_FinalVolumeRestoredByOrder {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_FinalVolumeRestoredByOrder", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_FoundExistingCheque {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_FoundExistingCheque", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_FoundExistingPayment {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_FoundExistingPayment", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_FoundExistingPurchase {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_FoundExistingPurchase", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_FuelVolumeUnlimit {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_FuelVolumeUnlimit", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_FundSumUnlimit {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_FundSumUnlimit", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_GisMtNeedNewGoodsPrice {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_GisMtNeedNewGoodsPrice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_GisMtOfflineCheckPerformed {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_GisMtOfflineCheckPerformed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_GisMtOfflineInitNotNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_GisMtOfflineInitNotNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_GisMtOfflineInitStopped {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_GisMtOfflineInitStopped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_GisMtTempUnavailable {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_GisMtTempUnavailable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_GkRobotUserRightsOk {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_GkRobotUserRightsOk", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_HandledUnexpectedBankCardTrans {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_HandledUnexpectedBankCardTrans", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_InvalidActionIgnored {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_InvalidActionIgnored", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LegacyBasketAlreadyHeldPump {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LegacyBasketAlreadyHeldPump", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LegacyToggleBankWasActivated {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LegacyToggleBankWasActivated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LegacyToggleBankWasDeactivated {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LegacyToggleBankWasDeactivated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LegacyToggleBonusWasActivated {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LegacyToggleBonusWasActivated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LegacyToggleBonusWasDeactivated {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LegacyToggleBonusWasDeactivated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LocalCardFundSumOk {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LocalCardFundSumOk", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LocalCardFundSumOverdraft {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LocalCardFundSumOverdraft", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LocalCardFundUmlimited {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LocalCardFundUmlimited", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LocalGroupFundSumOk {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LocalGroupFundSumOk", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LocalGroupFundSumOverdraft {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LocalGroupFundSumOverdraft", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_LocalGroupFundUmlimited {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_LocalGroupFundUmlimited", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_MoneySumDelayedAuthorization {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_MoneySumDelayedAuthorization", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_NeedAutoChequeDetected {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_NeedAutoChequeDetected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_NeedPurchasesManualRegistration {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_NeedPurchasesManualRegistration", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_NewArchivationStarted {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_NewArchivationStarted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_NewChequeCreated {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_NewChequeCreated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_NewPaymentCreated {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_NewPaymentCreated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_NewPurchaseCreated {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_NewPurchaseCreated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_NewShiftOpened {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_NewShiftOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_NoBankCardTerminalOperation {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_NoBankCardTerminalOperation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_NoBankCardTerminalResult {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_NoBankCardTerminalResult", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PaymentIsBctAdvancedBindings {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PaymentIsBctAdvancedBindings", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PaymentsRemoved {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PaymentsRemoved", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PayModeDelayedActivation {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PayModeDelayedActivation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_ProblemsWillBeFoundLater {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_ProblemsWillBeFoundLater", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PumpJobAlreadyDone {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PumpJobAlreadyDone", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PumpJobReadyForStop {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PumpJobReadyForStop", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PumpUnholded {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PumpUnholded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PurchaseRemoved {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PurchaseRemoved", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PurchasesDelayedActivation {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PurchasesDelayedActivation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PurchasesDelayedRegistration {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PurchasesDelayedRegistration", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PurchasesRegistrationCancelled {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PurchasesRegistrationCancelled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_PurchOrderWasNotChanged {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_PurchOrderWasNotChanged", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_ResetBasketPaymentsCompleted {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_ResetBasketPaymentsCompleted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_ShiftClosed {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_ShiftClosed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_ShiftClosePending {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_ShiftClosePending", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_SomeDataWasRemoved {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_SomeDataWasRemoved", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_SomePumpStartFailed {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_SomePumpStartFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_SomePumpStopFailed {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_SomePumpStopFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_TankAlarmLevelControlWarning {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_TankAlarmLevelControlWarning", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_UniqueIdIsSet {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_UniqueIdIsSet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_UserCanNotClosedShift {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_UserCanNotClosedShift", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_UserDataUpdated {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_UserDataUpdated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_ValueWasInvalidated {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_ValueWasInvalidated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_VoucherIdIsSet {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_VoucherIdIsSet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sales_WatchdogInstalled {
            get {
                return ResourceManager.GetString("ResCode_res_info_sales_WatchdogInstalled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_scanner_KbdHookAlreadyLoaded {
            get {
                return ResourceManager.GetString("ResCode_res_info_scanner_KbdHookAlreadyLoaded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_scanner_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_scanner_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_scanner_NoNeedManualSetup {
            get {
                return ResourceManager.GetString("ResCode_res_info_scanner_NoNeedManualSetup", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_scanner_SomeDrvFail {
            get {
                return ResourceManager.GetString("ResCode_res_info_scanner_SomeDrvFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_scanner_UsbDrvInitedWithoutAffixs {
            get {
                return ResourceManager.GetString("ResCode_res_info_scanner_UsbDrvInitedWithoutAffixs", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sqlite_DONE {
            get {
                return ResourceManager.GetString("ResCode_res_info_sqlite_DONE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_sqlite_ROW {
            get {
                return ResourceManager.GetString("ResCode_res_info_sqlite_ROW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_test_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_test_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_test_TestPassed {
            get {
                return ResourceManager.GetString("ResCode_res_info_test_TestPassed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_thread_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_thread_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_thread_StoppedByAPC {
            get {
                return ResourceManager.GetString("ResCode_res_info_thread_StoppedByAPC", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_tinkoffsbp_FailureIgnored {
            get {
                return ResourceManager.GetString("ResCode_res_info_tinkoffsbp_FailureIgnored", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_tinkoffsbp_TryRepeatLater {
            get {
                return ResourceManager.GetString("ResCode_res_info_tinkoffsbp_TryRepeatLater", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_trade_LegacyDataUnpacked {
            get {
                return ResourceManager.GetString("ResCode_res_info_trade_LegacyDataUnpacked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_trade_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_trade_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_trade_NoFrFound {
            get {
                return ResourceManager.GetString("ResCode_res_info_trade_NoFrFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_CommandCancelledByUser {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_CommandCancelledByUser", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_NoHistoryToMoveBack {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_NoHistoryToMoveBack", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_NoHistoryToMoveForward {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_NoHistoryToMoveForward", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_NotificationAlreadyConfirmed {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_NotificationAlreadyConfirmed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_NozzleTearOffNoAlert {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_NozzleTearOffNoAlert", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_ResUndefined {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_ResUndefined", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_ScreenContainsErrors {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_ScreenContainsErrors", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_ScreenWithSameParamsAlreadyOpen {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_ScreenWithSameParamsAlreadyOpen", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_TaskPending {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_TaskPending", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_TaskSkipped {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_TaskSkipped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_ui_UnitsEqual {
            get {
                return ResourceManager.GetString("ResCode_res_info_ui_UnitsEqual", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_BankCardTerminalNotBound {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_BankCardTerminalNotBound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_BankPayModeHasNoBankCardTerminals {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_BankPayModeHasNoBankCardTerminals", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_CanDiscrepanciesInSalesAccounting {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_CanDiscrepanciesInSalesAccounting", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_CantResolveHostIp {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_CantResolveHostIp", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_CantResolveHostName {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_CantResolveHostName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_CantUseFiscalPMsWithNoFR {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_CantUseFiscalPMsWithNoFR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_CashBankCard {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_CashBankCard", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_ConfigHasInfo {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_ConfigHasInfo", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_DuplicateBctOnPM {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_DuplicateBctOnPM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_FiscalChequeNeedsPrices {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_FiscalChequeNeedsPrices", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_FuelChequeNameTooLong {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_FuelChequeNameTooLong", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_GNCNeedAtLeastOneCardType {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_GNCNeedAtLeastOneCardType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_GotTerminalWrongDiscount {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_GotTerminalWrongDiscount", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_IncorrectInnCrc {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_IncorrectInnCrc", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_IncorrectInnLength {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_IncorrectInnLength", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_MissingBctOnPM {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_MissingBctOnPM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_MobilePayPayModeNotService {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_MobilePayPayModeNotService", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_ModuleLocked {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_ModuleLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_MoneyLimitNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_MoneyLimitNotSet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_NoGNCPayModeConfigured {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_NoGNCPayModeConfigured", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_NoGnoIntegrationInLicence {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_NoGnoIntegrationInLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_NoLocalProcessingInLicence {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_NoLocalProcessingInLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_NonCriticalParamNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_NonCriticalParamNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_NonPhysicalCrc {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_NonPhysicalCrc", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_NoOperatorUser {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_NoOperatorUser", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_NoPrefixForMifareCardSerialNum {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_NoPrefixForMifareCardSerialNum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_NoPrefixForMingteScanner {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_NoPrefixForMingteScanner", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_NoScannersForPaymodes {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_NoScannersForPaymodes", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_NotAllowedInDemoMode {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_NotAllowedInDemoMode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_OnlyEditableAtFirstLaunch {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_OnlyEditableAtFirstLaunch", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_PrimCantDoBigComPorts {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_PrimCantDoBigComPorts", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_ProtocolNotAllowedForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_ProtocolNotAllowedForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_ScannerNotBound {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_ScannerNotBound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_SellingFuelNotAllowedForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_SellingFuelNotAllowedForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_SellingGoodsNotAllowedForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_SellingGoodsNotAllowedForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_TooManyComputersForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_TooManyComputersForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_TooManyFuelWorkPlacesForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_TooManyFuelWorkPlacesForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_TooManyGoodsWorkPlacesForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_TooManyGoodsWorkPlacesForLicence", resourceCulture);
            }
        }
    }
}

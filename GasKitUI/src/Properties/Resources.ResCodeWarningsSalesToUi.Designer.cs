namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string ResCode_res_warning_sales_NoChangeForIncreaseVolume {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoChangeForIncreaseVolume", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NoFillingJobForStart {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoFillingJobForStart", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NoFuelSaleCfgPermission {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoFuelSaleCfgPermission", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NoGoodsReturnAmount {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoGoodsReturnAmount", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NoGoodsSaleCfgPermission {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoGoodsSaleCfgPermission", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NonCashPaymentSumTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NonCashPaymentSumTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NonRequiredChequeDisabled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NonRequiredChequeDisabled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NoPrepaidFuelPayment {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoPrepaidFuelPayment", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NoPumpFilling {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoPumpFilling", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NoPumpForOperate {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoPumpForOperate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotAllowFuelByAddPayment {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotAllowFuelByAddPayment", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotAllowFuelByLicence {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotAllowFuelByLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotAllowFuelByPayMode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotAllowFuelByPayMode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotAllowGoodsByAddPayment {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotAllowGoodsByAddPayment", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotAllowGoodsByLicence {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotAllowGoodsByLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotAllowGoodsByPayMode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotAllowGoodsByPayMode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotAllowNewPurchaseCreate {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotAllowNewPurchaseCreate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotEnoughFuelInTank {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotEnoughFuelInTank", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotEnoughGoods {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotEnoughGoods", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotFoundPayModeByScan {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotFoundPayModeByScan", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NotSuitableForMerge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NotSuitableForMerge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NoVolumeForRestart {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoVolumeForRestart", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NoWorkplaceBctBindings {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoWorkplaceBctBindings", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NoWorkplaceFiscalRegBindings {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NoWorkplaceFiscalRegBindings", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NozzleAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NozzleAbsent", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_NozzleLocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_NozzleLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_OrderBySumNotValid {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_OrderBySumNotValid", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_OrderBySumWithZeroPrice {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_OrderBySumWithZeroPrice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_OrderPriceTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_OrderPriceTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_OrderPriceTooSmall {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_OrderPriceTooSmall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_OrderSumTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_OrderSumTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_OrderSumTooSmall {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_OrderSumTooSmall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_OrderVolumeTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_OrderVolumeTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_OrderVolumeTooSmall {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_OrderVolumeTooSmall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PaymentConfirmRequired {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PaymentConfirmRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PaymentSourceUnavailForBankPay {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PaymentSourceUnavailForBankPay", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PaymentSumAuthorized {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PaymentSumAuthorized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PaymentSumTooSmall {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PaymentSumTooSmall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModeActionSkipped {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModeActionSkipped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModeActivationInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModeActivationInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModeActivatorBusy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModeActivatorBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModeFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModeFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModeFullStornoRegistered {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModeFullStornoRegistered", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModeNotActivated {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModeNotActivated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModePaymentCancelled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModePaymentCancelled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModeProductNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModeProductNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModePurchActivateNotNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModePurchActivateNotNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModePurchRegisterNotNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModePurchRegisterNotNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModeRegOperationInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModeRegOperationInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModeStornoRegistered {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModeStornoRegistered", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PayModeSupportOnlyOnePurchase {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PayModeSupportOnlyOnePurchase", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_ProblemsPreventShiftClose {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ProblemsPreventShiftClose", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_ProhibitedByLicenceSupportExpired {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ProhibitedByLicenceSupportExpired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_ProhibitedFnTaxSystem {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ProhibitedFnTaxSystem", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_ProhibitedGncCardType {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ProhibitedGncCardType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_ProhibitSaleChequeBeforeFillingEnd {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ProhibitSaleChequeBeforeFillingEnd", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_ProhibitSaleChequeBeforeFueling {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ProhibitSaleChequeBeforeFueling", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpAlreadyHolded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpAlreadyHolded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpBusy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpDisabledByLicence {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpDisabledByLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpFillingInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpFillingInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpHoldedAnotherBasket {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpHoldedAnotherBasket", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpLocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpNotStarted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpNotStarted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpStartInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpStartInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpStartNotEnabled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpStartNotEnabled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpStatusClosed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpStatusClosed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpStatusDisconnect {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpStatusDisconnect", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpStatusDrvFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpStatusDrvFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpStatusError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpStatusError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpStatusModuleFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpStatusModuleFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpStopInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpStopInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PumpStopNotEnabled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PumpStopNotEnabled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchaseFuelStarted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchaseFuelStarted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchaseFuelTransComplete {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchaseFuelTransComplete", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchaseFuelTransFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchaseFuelTransFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchaseFuelTransNotComplete {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchaseFuelTransNotComplete", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchaseGoodsForcedMarked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchaseGoodsForcedMarked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchaseKindMismatch {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchaseKindMismatch", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchaseNotFuel {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchaseNotFuel", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchaseOrderNotFullT {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchaseOrderNotFullT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchasePaymentComplete {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchasePaymentComplete", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchasesAlreadyActivated {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchasesAlreadyActivated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchasesAlreadyRegisterred {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchasesAlreadyRegisterred", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchaseSumTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchaseSumTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_PurchaseWasMovedFromAnother {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_PurchaseWasMovedFromAnother", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RepeatChequeDisabled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RepeatChequeDisabled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredChequeDisabled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredChequeDisabled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredChequeFullTAfterPump {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredChequeFullTAfterPump", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredChequeVoucherDisabled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredChequeVoucherDisabled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredChqOnPumpStopDisabled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredChqOnPumpStopDisabled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredOverfillChqDisabled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredOverfillChqDisabled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredOverfillChqNotNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredOverfillChqNotNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredOverfillChqPrinted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredOverfillChqPrinted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredSaleChequeNotNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredSaleChequeNotNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredSaleChequeNotPrinted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredSaleChequeNotPrinted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredSaleChequePrinted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredSaleChequePrinted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredStornoChequeNotNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredStornoChequeNotNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_RequiredStornoChequePrinted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_RequiredStornoChequePrinted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_SaleChqAfterFullStornoNotNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_SaleChqAfterFullStornoNotNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_ShiftAlreadyGkTerminalEnd {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ShiftAlreadyGkTerminalEnd", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_ShiftMustBeClosed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ShiftMustBeClosed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_ShiftNotOpened {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ShiftNotOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_ShiftOpenTimeLimitExpired {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ShiftOpenTimeLimitExpired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_StornoBonusPaymentTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_StornoBonusPaymentTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_StornoNonCashPaymentTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_StornoNonCashPaymentTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_SumAlreadyAuthorized {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_SumAlreadyAuthorized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_SumAuthorizeNotNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_SumAuthorizeNotNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_SumAuthorizingInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_SumAuthorizingInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_SumAuthorReportPrinting {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_SumAuthorReportPrinting", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_SumNotAuthorized {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_SumNotAuthorized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_TankAlarmLevelControlProhibit {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_TankAlarmLevelControlProhibit", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_TankLocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_TankLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_TankLockedByDecoming {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_TankLockedByDecoming", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_TankLockedByIncoming {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_TankLockedByIncoming", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_TooMatchBonuses {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_TooMatchBonuses", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_TsPiotFiscalRegUnconfigured {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_TsPiotFiscalRegUnconfigured", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UnexpectedBankCardTerminalTrans {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UnexpectedBankCardTerminalTrans", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UnexpectedFBSTerminalTrans {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UnexpectedFBSTerminalTrans", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UnexpectedPPlusTerminalTrans {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UnexpectedPPlusTerminalTrans", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UnknownDeviceIdentificator {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UnknownDeviceIdentificator", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UnknownFailReason {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UnknownFailReason", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UpdateIgnored {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UpdateIgnored", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UserAlreadyInShift {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UserAlreadyInShift", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UserChequeNameMissing {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UserChequeNameMissing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UserEndingShift {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UserEndingShift", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UserLeavedShift {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UserLeavedShift", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UserNoAutoCheque {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UserNoAutoCheque", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UserNoInputOrderBySum {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UserNoInputOrderBySum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UserNotActive {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UserNotActive", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_UserNotInShift {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_UserNotInShift", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_WaitNozzleDownAfterTrans {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_WaitNozzleDownAfterTrans", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_sales_WaitPendingPumpUpdatesTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_WaitPendingPumpUpdatesTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_scanner_Offline {
            get {
                return ResourceManager.GetString("ResCode_res_warning_scanner_Offline", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_thread_AlreadyRunning {
            get {
                return ResourceManager.GetString("ResCode_res_warning_thread_AlreadyRunning", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_thread_NotRunning {
            get {
                return ResourceManager.GetString("ResCode_res_warning_thread_NotRunning", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_thread_ThreadNonStopped {
            get {
                return ResourceManager.GetString("ResCode_res_warning_thread_ThreadNonStopped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_tinkoffsbp_FakeError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_tinkoffsbp_FakeError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_tinkoffsbp_InvalidTransState {
            get {
                return ResourceManager.GetString("ResCode_res_warning_tinkoffsbp_InvalidTransState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_tinkoffsbp_UnexpectedAnswer {
            get {
                return ResourceManager.GetString("ResCode_res_warning_tinkoffsbp_UnexpectedAnswer", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_tinkoffsbp_WaitAnswerTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_warning_tinkoffsbp_WaitAnswerTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_tradedisplay_Offline {
            get {
                return ResourceManager.GetString("ResCode_res_warning_tradedisplay_Offline", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_ui_CommandCancelledByUser {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_CommandCancelledByUser", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_ui_ElementsListIsEmpty {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_ElementsListIsEmpty", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_ui_FiscalRegistryNotSelected {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_FiscalRegistryNotSelected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_ui_FuelTankNotSelected {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_FuelTankNotSelected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_ui_ItemsNotSelected {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_ItemsNotSelected", resourceCulture);
            }
        }
    }
}

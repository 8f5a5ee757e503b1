namespace GasKitUI.Properties {
    internal partial class Resources {

        internal static string ResCode_res_err_ui_RemainingFuelDocumentNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_RemainingFuelDocumentNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_ReportIsNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ReportIsNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_RequiredScreenParamNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_RequiredScreenParamNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_SameValueAlreadySet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_SameValueAlreadySet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_SetIncomeMoreThanWas {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_SetIncomeMoreThanWas", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_ShiftDataExportFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ShiftDataExportFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_ShiftIsNotOpen {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ShiftIsNotOpen", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_ShiftMustBeClosed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ShiftMustBeClosed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_ShiftOfFiscalRegistryAlreadyOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ShiftOfFiscalRegistryAlreadyOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_ShiftOfFiscalRegistryIsNotOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ShiftOfFiscalRegistryIsNotOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_ShiftOfFiscalRegistryIsOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ShiftOfFiscalRegistryIsOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_SumNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_SumNotSet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_SumOrderModeAlreadySet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_SumOrderModeAlreadySet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_TaskAlreadyRunning {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_TaskAlreadyRunning", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_TaxSystemsNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_TaxSystemsNotSet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_TestFillingAlreadyExists {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_TestFillingAlreadyExists", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_ThreshodsAlreadySorted {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ThreshodsAlreadySorted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ui_VolumeOrderModeAlreadySet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_VolumeOrderModeAlreadySet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_UNEXPECTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_UNEXPECTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_CancelledByUser {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_CancelledByUser", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_CantBreakNow {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_CantBreakNow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_InternalError {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_InternalError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_InternalErrorCardInside {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_InternalErrorCardInside", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_PincodeTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_PincodeTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_RequiresLogin {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_RequiresLogin", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError01 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError01", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError02 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError02", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError03 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError03", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError04 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError04", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError05 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError05", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError06 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError06", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError07 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError07", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError08 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError08", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError09 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError09", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError0A {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError0A", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError0B {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError0B", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError0C {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError0C", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError0D {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError0D", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError0E {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError0E", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError0F {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError0F", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError0G {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError0G", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError0H {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError0H", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError0X {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError0X", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError10 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError10", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError11 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError11", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError12 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError12", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseError13 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseError13", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_ResponseErrorE1 {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_ResponseErrorE1", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_Timeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_Timeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_WrongState {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_WrongState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_uniteller_WrongTransactionId {
            get {
                return ResourceManager.GetString("ResCode_res_err_uniteller_WrongTransactionId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_UnknownError {
            get {
                return ResourceManager.GetString("ResCode_res_err_UnknownError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_USER_BREAK {
            get {
                return ResourceManager.GetString("ResCode_res_err_USER_BREAK", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_AdastParamsCountersDivisor {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_AdastParamsCountersDivisor", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_AdditionalPaymentImpossibleForPayMode {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_AdditionalPaymentImpossibleForPayMode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_AddressNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_AddressNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_AmbiguousModuleId {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_AmbiguousModuleId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_AmbiguousUniqueModule {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_AmbiguousUniqueModule", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_AscommParamsDelayBeforeNozzleDown {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_AscommParamsDelayBeforeNozzleDown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_AscommParamsMoneyDecimalPos {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_AscommParamsMoneyDecimalPos", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_AscommParamsPriceDecimalPos {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_AscommParamsPriceDecimalPos", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_Azt20ParamsAfterStopDelay {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_Azt20ParamsAfterStopDelay", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_Azt20ParamsPriceDigits {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_Azt20ParamsPriceDigits", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_Azt20ParamsSumDigits {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_Azt20ParamsSumDigits", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_Azt20ParamsVolumeDigits {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_Azt20ParamsVolumeDigits", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BadComPort {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BadComPort", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BadFuelKind {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BadFuelKind", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BadGradTable {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BadGradTable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BadIdInList {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BadIdInList", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BadIdList {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BadIdList", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BadModuleAddress {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BadModuleAddress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BadModuleConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BadModuleConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BadModuleType {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BadModuleType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BadTechnicalInfoParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BadTechnicalInfoParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BaudRateMustBeSame {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BaudRateMustBeSame", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BctProtocolProhibitForAdvancedBind {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BctProtocolProhibitForAdvancedBind", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BoundToDeletedObject {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BoundToDeletedObject", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_CantUsePartialStornoWithThresholdDiscount {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_CantUsePartialStornoWithThresholdDiscount", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_CleanupPeriodMaxStoreTooSmall {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_CleanupPeriodMaxStoreTooSmall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_CleanupPeriodMinCleanMissing {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_CleanupPeriodMinCleanMissing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_CleanupPeriodMinCleanTooBig {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_CleanupPeriodMinCleanTooBig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_CleanupPeriodMinCleanTooSmall {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_CleanupPeriodMinCleanTooSmall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_ComputerNameNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_ComputerNameNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_ComputerNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_ComputerNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_ConfigHasErrors {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_ConfigHasErrors", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_CriticalParamNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_CriticalParamNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_CurrencyNotConsistentWithLicense {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_CurrencyNotConsistentWithLicense", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DemoParamsFillingLimit {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DemoParamsFillingLimit", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DemoParamsImpulseSize {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DemoParamsImpulseSize", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DeprecatedNeedsRecreate {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DeprecatedNeedsRecreate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DomsParamsDomsIp {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DomsParamsDomsIp", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DupeInGradTable {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DupeInGradTable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DuplicateComPort {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DuplicateComPort", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DuplicateDiscountId {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DuplicateDiscountId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DuplicateFiscalReg {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DuplicateFiscalReg", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DuplicateLoginCardNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DuplicateLoginCardNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DuplicatePayModeDisplayName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DuplicatePayModeDisplayName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DuplicatePayTypesForFiscalReg {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DuplicatePayTypesForFiscalReg", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_DuplicateTaxSectionsForFiscalReg {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_DuplicateTaxSectionsForFiscalReg", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_EC2000ParamsCurDataMoneyDivisor {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_EC2000ParamsCurDataMoneyDivisor", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_EuroPumpParamsCurDataMoneyDivisor {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_EuroPumpParamsCurDataMoneyDivisor", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_FiscalChequeNeedsPrices {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_FiscalChequeNeedsPrices", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_FiscalPayModeNeedsFiscalCheque {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_FiscalPayModeNeedsFiscalCheque", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_FiscalRegNotConsistentWithLicense {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_FiscalRegNotConsistentWithLicense", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_FuelNozzleNotBound {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_FuelNozzleNotBound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_GascommParamsDelayBeforeNozzleDown {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_GascommParamsDelayBeforeNozzleDown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_GascommParamsMoneyDecimalPos {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_GascommParamsMoneyDecimalPos", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_GascommParamsPriceDecimalPos {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_GascommParamsPriceDecimalPos", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_ZendatorParamsCurDataMoneyDivisor {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_ZendatorParamsCurDataMoneyDivisor", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_ZendatorParamsCurDataVolumeDivisor {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_ZendatorParamsCurDataVolumeDivisor", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_GkTerminalBadPrePassword {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_GkTerminalBadPrePassword", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_GNCNeedToCheck {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_GNCNeedToCheck", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_HotKeyCanBeForManualPayMode {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_HotKeyCanBeForManualPayMode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_HotKeyCantBeEnter {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_HotKeyCantBeEnter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_HotKeyCollision {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_HotKeyCollision", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_IdListConflict {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_IdListConflict", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_IdListMissing {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_IdListMissing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_IncorrectMaxPaymentsInBasket {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_IncorrectMaxPaymentsInBasket", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_IncorrectNum {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_IncorrectNum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_InvalidComputerName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_InvalidComputerName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_InvalidParameterValue {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_InvalidParameterValue", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_IskraParamsProtocol {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_IskraParamsProtocol", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_LanfengParamsPreValue {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_LanfengParamsPreValue", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_LoginNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_LoginNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MingteAddressNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MingteAddressNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MinMoreThanMax {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MinMoreThanMax", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePayBankPayMatchProcessing {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePayBankPayMatchProcessing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePayBankPayMustBeDiff {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePayBankPayMustBeDiff", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePayBankPayPayModeBankTerminal {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePayBankPayPayModeBankTerminal", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePayBankPayPrintChequeNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePayBankPayPrintChequeNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePayBankPayTerminalNotTinkoff {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePayBankPayTerminalNotTinkoff", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePayGncIdleTimeoutMinuteTooBig {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePayGncIdleTimeoutMinuteTooBig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePayMustBeOne {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePayMustBeOne", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePayMustUseDifferentServers {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePayMustUseDifferentServers", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePayNoApp {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePayNoApp", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePaySbpBankTerminalTinkoff {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePaySbpBankTerminalTinkoff", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePaySbpMatchProcessing {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePaySbpMatchProcessing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePaySbpPayModeBankTerminal {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePaySbpPayModeBankTerminal", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_MobilePaySbpPrintChequeNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_MobilePaySbpPrintChequeNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NameTooLong {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NameTooLong", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NeedPrefixes {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NeedPrefixes", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NeedsAtLeastOnePayKind {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NeedsAtLeastOnePayKind", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NeedToGetPayTypes {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NeedToGetPayTypes", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoActivationCardNumberMasks {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoActivationCardNumberMasks", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoBankCardTerminalModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoBankCardTerminalModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoBarcodeCollectorModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoBarcodeCollectorModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoBillAcceptorModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoBillAcceptorModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoComputerAddress {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoComputerAddress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoConfiguratorRole {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoConfiguratorRole", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoConfiguratorUser {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoConfiguratorUser", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoCritialParam {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoCritialParam", resourceCulture);
            }
        }
    }
}

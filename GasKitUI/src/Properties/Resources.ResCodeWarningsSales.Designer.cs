namespace GasKitUI.Properties {
    
    
    internal partial class Resources {

		internal static string ResCode_res_warning_sales_DocumentPriceInvalidPayMode {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_DocumentPriceInvalidPayMode", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_DocumentPriceKindMismatch {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_DocumentPriceKindMismatch", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_EmptyForcedMarkedCode {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_EmptyForcedMarkedCode", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_EmptySalesOperatorsList {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_EmptySalesOperatorsList", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_EventsManagerNotReady {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_EventsManagerNotReady", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_ExistFailedRequiredSaleCheque {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_ExistFailedRequiredSaleCheque", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FillingJobAlreadyDone {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FillingJobAlreadyDone", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FiscalRegBlockedByAnotherBasket {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FiscalRegBlockedByAnotherBasket", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FiscalRegCheckingForcedMarkedCode {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FiscalRegCheckingForcedMarkedCode", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FiscalRegNotreadyForPrint {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FiscalRegNotreadyForPrint", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_ForcedMarkedCodeNotCheckedOnFr {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_ForcedMarkedCodeNotCheckedOnFr", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FreeChequeDisallowOnAnotherFr {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FreeChequeDisallowOnAnotherFr", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FrShiftNotOpened {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FrShiftNotOpened", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FrWaitingForcedMarkedCodeConfirm {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FrWaitingForcedMarkedCodeConfirm", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FuelAuthorReportPrinting {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FuelAuthorReportPrinting", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FuelPriceAbsent {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FuelPriceAbsent", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FuelPriceNotNeeded {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FuelPriceNotNeeded", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FuelSumLimitExceed {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FuelSumLimitExceed", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_FuelVolumeLimitExceed {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_FuelVolumeLimitExceed", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtAnswerError {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtAnswerError", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtCdnListEmpty {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtCdnListEmpty", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtFiscalRegDisabled {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtFiscalRegDisabled", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtFiscalRegUnconfigured {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtFiscalRegUnconfigured", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtNoCdnForCheckCode {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtNoCdnForCheckCode", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtOfflineAnswerError {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtOfflineAnswerError", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtOfflineDisabled {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtOfflineDisabled", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtOfflineInitializing {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtOfflineInitializing", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtOfflineInvalidStatus {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtOfflineInvalidStatus", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtOfflineStatusFailure {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtOfflineStatusFailure", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtPuchaseAlreadyChecking {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtPuchaseAlreadyChecking", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtPuchaseTaskMissing {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtPuchaseTaskMissing", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtSaleProhibitedByMrp {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtSaleProhibitedByMrp", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GisMtTemporarySuspended {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GisMtTemporarySuspended", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GncHttpTransServerErr {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GncHttpTransServerErr", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GoodsBarcodeNotFound {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GoodsBarcodeNotFound", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GoodsDisabledByLicence {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GoodsDisabledByLicence", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GoodsFixedWeight {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GoodsFixedWeight", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GoodsIdNotFound {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GoodsIdNotFound", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GoodsPriceAbsent {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GoodsPriceAbsent", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_GoodsReturnAmountExceed {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_GoodsReturnAmountExceed", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_HttpTransactionServerError {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_HttpTransactionServerError", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_IllegalForBasketCorrection {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_IllegalForBasketCorrection", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_IllegalForFuelTestBasket {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_IllegalForFuelTestBasket", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_IllegalForGoodsReturnBasket {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_IllegalForGoodsReturnBasket", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_IllegalForLegacy {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_IllegalForLegacy", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidActivePaymentState {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidActivePaymentState", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidBasketDefaultPayMode {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidBasketDefaultPayMode", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidBasketOwner {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidBasketOwner", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidBasketState {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidBasketState", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidCfgFiscalRegBindings {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidCfgFiscalRegBindings", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidConnector {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidConnector", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidFillingJobState {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidFillingJobState", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidFuelTestMeasuredVolume {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidFuelTestMeasuredVolume", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidGncCardType {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidGncCardType", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidGoodsDepartment {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidGoodsDepartment", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidLocalCardData {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidLocalCardData", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidLocalCardNumber {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidLocalCardNumber", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidLocalCardState {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidLocalCardState", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidLocalCardTrans {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidLocalCardTrans", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidMoneyCfg {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidMoneyCfg", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidNotificationId {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidNotificationId", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidNozzleCfg {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidNozzleCfg", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidOrderMode {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidOrderMode", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidPayment {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidPayment", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidPaymentsData {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidPaymentsData", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidPayModeActivator {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidPayModeActivator", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidPayModeState {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidPayModeState", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidPumpState {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidPumpState", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidPurchase {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidPurchase", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidPurchaseQuantity {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidPurchaseQuantity", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidPurchasesData {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidPurchasesData", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidPurchaseTransState {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidPurchaseTransState", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidReserveGoodsCount {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidReserveGoodsCount", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidResponseData {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidResponseData", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidScanData {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidScanData", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidScannerId {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidScannerId", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidServiceReserve {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidServiceReserve", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidTankState {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidTankState", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_InvalidTaxSystem {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_InvalidTaxSystem", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_JobRejected {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_JobRejected", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_JsonParseFailed {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_JsonParseFailed", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_KmBasketNotSuitableForMerge {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_KmBasketNotSuitableForMerge", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LegacyBasketEmpty {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LegacyBasketEmpty", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LegacyBasketNotPay {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LegacyBasketNotPay", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LicRestrictedMaxPurchCount {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LicRestrictedMaxPurchCount", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalCardFuelDisabled {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalCardFuelDisabled", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalCardFuelOverlimit {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalCardFuelOverlimit", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalCardFundAbsent {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalCardFundAbsent", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalCardFundDepleted {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalCardFundDepleted", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalCardGoodsDepDisabled {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalCardGoodsDepDisabled", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalCardGroupLocked {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalCardGroupLocked", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalCardGroupNotFound {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalCardGroupNotFound", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalCardLocked {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalCardLocked", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalCardNotFound {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalCardNotFound", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalCardTransNotFound {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalCardTransNotFound", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalGroupFuelSaleDisable {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalGroupFuelSaleDisable", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalGroupFundAbsent {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalGroupFundAbsent", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalGroupFundDepleted {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalGroupFundDepleted", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalGroupGoodsDepSaleDisable {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalGroupGoodsDepSaleDisable", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalProcessingDisabledByLicence {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalProcessingDisabledByLicence", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_LocalProcessingGroupIdUsed {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_LocalProcessingGroupIdUsed", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MaxBasketsOnPumpDetected {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MaxBasketsOnPumpDetected", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MergedPayModesMismatch {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MergedPayModesMismatch", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MergedPurchasesCountTooMuch {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MergedPurchasesCountTooMuch", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MissingUserDefaultPayMode {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MissingUserDefaultPayMode", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayBankPaymentsUnavailable {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayBankPaymentsUnavailable", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayClientTypeMismatch {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayClientTypeMismatch", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayDuplicateAskToken {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayDuplicateAskToken", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayEmptyPhpUrl {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayEmptyPhpUrl", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayInvalidAskToken {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayInvalidAskToken", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayInvalidClientType {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayInvalidClientType", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayInvalidLoginParams {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayInvalidLoginParams", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayInvalidOrder {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayInvalidOrder", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayInvalidPhpReportParams {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayInvalidPhpReportParams", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayInvalidPump {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayInvalidPump", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayNozzleFuelMismatch {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayNozzleFuelMismatch", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayOrderCancelled {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayOrderCancelled", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePaySameNozzleMustBeTaken {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePaySameNozzleMustBeTaken", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayTransportBusy {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayTransportBusy", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MobilePayUnknownClientType {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MobilePayUnknownClientType", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MoneyFundSumLimitExceed {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MoneyFundSumLimitExceed", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MoveBasketPurchasesFailed {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MoveBasketPurchasesFailed", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_MultiplPrepaidFuelPayments {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_MultiplPrepaidFuelPayments", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedChangePayModeAfterResetPays {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedChangePayModeAfterResetPays", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedForceAllFullStornoCheque {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedForceAllFullStornoCheque", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedForceFullStornoCheque {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedForceFullStornoCheque", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedNotificationConfirmation {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedNotificationConfirmation", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedPayModeMoneySumAuthorize {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedPayModeMoneySumAuthorize", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedPayModePurchaseActivate {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedPayModePurchaseActivate", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedPayModePurchaseRegister {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedPayModePurchaseRegister", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedReActivateByVolume {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedReActivateByVolume", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedRequiredChequeBeforePumpStart {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedRequiredChequeBeforePumpStart", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedRequiredOverfillChq {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedRequiredOverfillChq", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedRequiredSaleCheque {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedRequiredSaleCheque", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedRequiredStornoCheque {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedRequiredStornoCheque", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedStornoAddInfo {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedStornoAddInfo", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NeedSumAuthorize {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NeedSumAuthorize", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NestedAuthorizeOperation {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NestedAuthorizeOperation", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NoAnyGkTerminal {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NoAnyGkTerminal", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NoAnyGoodsPresent {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NoAnyGoodsPresent", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NoAnyLocalCardExist {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NoAnyLocalCardExist", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NoAnyOverfillInBasket {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NoAnyOverfillInBasket", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NoBankCardTerminalOnWorkplace {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NoBankCardTerminalOnWorkplace", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NoBasketOwner {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NoBasketOwner", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NoBaskets {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NoBaskets", resourceCulture);
			}
		}

		internal static string ResCode_res_warning_sales_NoBonusAvailable {
			get {
				return ResourceManager.GetString("ResCode_res_warning_sales_NoBonusAvailable", resourceCulture);
			}
		}
    }
}

namespace GasKitUI.Properties {
    internal partial class Resources {

        internal static string ResCode_res_err_trpos_UNKNOWN_ERROR_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_UNKNOWN_ERROR_", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_AgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_AgentNotReady", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_AnswerParseError {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_AnswerParseError", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_CanNotOpenPort {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_CanNotOpenPort", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_ComError {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_ComError", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_CommandExecTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_CommandExecTimeout", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_ErrorInAnswer {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_ErrorInAnswer", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_InitDriverFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_InitDriverFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_InvalidTsTerminalId {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_InvalidTsTerminalId", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_NotConnected {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_NotConnected", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_NotInitialized", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ts002_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ts002_UnpackFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_AccessDenied {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_AccessDenied", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_ActionDisabled {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ActionDisabled", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_ArgumentOutOfRange {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ArgumentOutOfRange", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_BarcodeCollector_Absent {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_BarcodeCollector_Absent", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_BasketAlreadyClosed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_BasketAlreadyClosed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_BasketNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_BasketNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_BasketNotificationsExist {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_BasketNotificationsExist", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_BasketNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_BasketNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_BasketWithoutCheque {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_BasketWithoutCheque", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CanceledByUser {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CanceledByUser", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CanNotActivatePaymentSource {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CanNotActivatePaymentSource", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CanNotAddReport {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CanNotAddReport", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CanNotBankCardTerminalCloseDay {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CanNotBankCardTerminalCloseDay", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CanNotConvertNullToResult {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CanNotConvertNullToResult", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CanNotDeactivatePaymentSource {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CanNotDeactivatePaymentSource", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CanNotLogoutOnFirstLaunch {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CanNotLogoutOnFirstLaunch", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CanNotRemoveItem {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CanNotRemoveItem", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CanNotRemoveReport {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CanNotRemoveReport", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantAddHotKey {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantAddHotKey", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantAddStation {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantAddStation", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantAddTrade {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantAddTrade", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantAddVersion {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantAddVersion", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantCloseScreen {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantCloseScreen", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantModifyBankCardInLegacyBasket {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantModifyBankCardInLegacyBasket", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantOpenScreen {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantOpenScreen", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantRemoveHotKey {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantRemoveHotKey", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantRemoveStation {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantRemoveStation", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantRemoveTrade {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantRemoveTrade", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantRemoveVersion {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantRemoveVersion", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CantStartDeviceCheck {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CantStartDeviceCheck", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CardsDocumentNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CardsDocumentNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CardsGroupDocumentNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CardsGroupDocumentNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CatalogManagerIsNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CatalogManagerIsNotReady", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CertificateNotValid {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CertificateNotValid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CfgHaveNotChanges {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CfgHaveNotChanges", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CfgManagerIsNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CfgManagerIsNotReady", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CfgSessionAlreadyStarted {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CfgSessionAlreadyStarted", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CfgSessionAlreadyStartedByOtherUser {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CfgSessionAlreadyStartedByOtherUser", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CfgSessionNotStarted {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CfgSessionNotStarted", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_ChequePrintingFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ChequePrintingFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CliWrapperIsNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CliWrapperIsNotReady", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CommandExecuting {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CommandExecuting", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_ConsumerConfigNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ConsumerConfigNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CorrectedBankCardSumMoreThanAuthorized {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CorrectedBankCardSumMoreThanAuthorized", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CorrectedPaymentsSumLessThanExpected {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CorrectedPaymentsSumLessThanExpected", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_Correction105TypeNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_Correction105TypeNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_CorrectionTypeNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_CorrectionTypeNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_DataNotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_DataNotInitialized", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_DateNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_DateNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_DisableRemovePricesDocumentFromBRADETO {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_DisableRemovePricesDocumentFromBRADETO", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_DocumentInvalidState {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_DocumentInvalidState", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_DocumentIsNotEditing {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_DocumentIsNotEditing", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_DocumentNotModifyed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_DocumentNotModifyed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_DocumentOwnedByOther {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_DocumentOwnedByOther", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_DocumentWasApply {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_DocumentWasApply", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_DocumentWithErrors {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_DocumentWithErrors", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_DocumentWithFatalError {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_DocumentWithFatalError", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_EditableHolderNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_EditableHolderNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_Exception {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_Exception", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FailedToSetValue {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FailedToSetValue", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FrPayTypesNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FrPayTypesNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FrTaxSectionNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FrTaxSectionNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelCounterDocumentNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelCounterDocumentNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelDecomeDocumentNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelDecomeDocumentNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelDecomeManagerIsNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelDecomeManagerIsNotReady", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelDecomeSessionAlreadyStarted {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelDecomeSessionAlreadyStarted", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelDecomeSessionAlreadyStartedByOtherUser {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelDecomeSessionAlreadyStartedByOtherUser", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelDecomeSessionNotStarted {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelDecomeSessionNotStarted", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelIncomeDocumentNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelIncomeDocumentNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelIncomeManagerIsNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelIncomeManagerIsNotReady", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelIncomeSessionAlreadyStarted {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelIncomeSessionAlreadyStarted", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelIncomeSessionAlreadyStartedByOtherUser {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelIncomeSessionAlreadyStartedByOtherUser", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelIncomeSessionNotStarted {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelIncomeSessionNotStarted", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelNozzleNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelNozzleNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelPriceManagerIsNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelPriceManagerIsNotReady", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelPriceSessionAlreadyStarted {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelPriceSessionAlreadyStarted", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelPriceSessionAlreadyStartedByOtherUser {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelPriceSessionAlreadyStartedByOtherUser", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelPriceSessionNotStarted {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelPriceSessionNotStarted", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FuelPumpNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FuelPumpNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_FullTankModeAlreadySet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_FullTankModeAlreadySet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_GoodsDocDateAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_GoodsDocDateAbsent", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_GoodsDocItemAmountAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_GoodsDocItemAmountAbsent", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_GoodsDocNumAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_GoodsDocNumAbsent", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_GoodsDocOriginAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_GoodsDocOriginAbsent", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_GoodsDocTsdAlreadySent {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_GoodsDocTsdAlreadySent", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_GoodsDocTsdNumberAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_GoodsDocTsdNumberAbsent", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_GoodsFreeReturnBegan {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_GoodsFreeReturnBegan", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_GoodsManagerWasNotUpdated {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_GoodsManagerWasNotUpdated", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_GoodsReturnBasketAlreadyExists {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_GoodsReturnBasketAlreadyExists", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_GoodsReturnByChequeBegan {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_GoodsReturnByChequeBegan", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_IncomesSumNotEqualOrderSum {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_IncomesSumNotEqualOrderSum", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_InvalidArgument {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_InvalidArgument", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_InvalidCorrectedChequeDate {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_InvalidCorrectedChequeDate", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_InvalidPrescriptionNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_InvalidPrescriptionNumber", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_ItemNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ItemNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_ItemNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ItemNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_LegacyPumpNotInIdleState {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_LegacyPumpNotInIdleState", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_LoginNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_LoginNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_MaxPaymentsLimitReached {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_MaxPaymentsLimitReached", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_ModalAlreadyOpen {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ModalAlreadyOpen", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_ModuleNotConfigured {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_ModuleNotConfigured", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NavigationItemIsNotAvailable {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NavigationItemIsNotAvailable", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NavigationItemNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NavigationItemNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NeedSetUsbScannerKind {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NeedSetUsbScannerKind", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NegativeIncomeSum {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NegativeIncomeSum", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NegativeOutcomeSum {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NegativeOutcomeSum", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NoBasketsToMerge {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NoBasketsToMerge", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NoFiscalTemplateEditable {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NoFiscalTemplateEditable", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NoHistoryToMoveBack {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NoHistoryToMoveBack", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NoHistoryToMoveForward {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NoHistoryToMoveForward", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NoShiftToExport {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NoShiftToExport", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NotificationAlreadyConfirmed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NotificationAlreadyConfirmed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NotLegacyBasket {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NotLegacyBasket", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NozzleNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NozzleNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NozzleNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NozzleNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NozzleTearOffAlert {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NozzleTearOffAlert", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_NullObjectOperationNotSupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_NullObjectOperationNotSupported", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_OperationNotAvailable {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_OperationNotAvailable", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_OrderDataNotSetGncCalcNotAvailable {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_OrderDataNotSetGncCalcNotAvailable", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PasswordNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PasswordNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PasswordRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PasswordRequired", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PaymentDataInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PaymentDataInvalid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PaymentFrPayTypeInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PaymentFrPayTypeInvalid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PaymentsNotAppropriateToPurchases {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PaymentsNotAppropriateToPurchases", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PaymentsNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PaymentsNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PaymentSumInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PaymentSumInvalid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PayModeNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PayModeNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PosManagerIsNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PosManagerIsNotReady", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PricesDocumentNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PricesDocumentNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PumpNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PumpNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PumpsManagerWasNotUpdated {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PumpsManagerWasNotUpdated", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PumpStateIsNotIdle {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PumpStateIsNotIdle", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PurchaseDataInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PurchaseDataInvalid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PurchaseNameInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PurchaseNameInvalid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PurchaseNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PurchaseNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PurchaseNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PurchaseNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PurchasePriceInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PurchasePriceInvalid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PurchaseQtyInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PurchaseQtyInvalid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PurchasesNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PurchasesNotSet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_ui_PurchaseTaxInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_err_ui_PurchaseTaxInvalid", resourceCulture);
            }
        }
    }
}

namespace GasKitUI.Properties {
    internal partial class Resources {
        internal static string ResCode_res_warning_guard_CertificateCheckFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_CertificateCheckFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_CertificateWasActivated {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_CertificateWasActivated", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_CouldnotCertificateOnlineCheck {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_CouldnotCertificateOnlineCheck", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_CouldnotGetCertificateData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_CouldnotGetCertificateData", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_CouldnotParseCertOnlineResponse {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_CouldnotParseCertOnlineResponse", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_GkActivataionFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_GkActivataionFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_GkLicenceManagerTransFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_GkLicenceManagerTransFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_IllegalForDemoMode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_IllegalForDemoMode", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_InvalidGkActivataionCode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_InvalidGkActivataionCode", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_InvalidLicenceCertificate {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_InvalidLicenceCertificate", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_InvalidLicenceData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_InvalidLicenceData", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_InvalidLicenceEndUpdateDate {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_InvalidLicenceEndUpdateDate", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_InvalidLicenceExpireDate {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_InvalidLicenceExpireDate", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_InvalidLicenceGasKitVersion {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_InvalidLicenceGasKitVersion", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_InvalidLicenceManagerPackage {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_InvalidLicenceManagerPackage", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_InvalidLicenceNumber {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_InvalidLicenceNumber", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_InvalidLicenceRequest {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_InvalidLicenceRequest", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_InvalidSecureStrInCertOnlineResponse {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_InvalidSecureStrInCertOnlineResponse", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_LicenceCertificateNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_LicenceCertificateNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_MismatchActivationManagerState {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_MismatchActivationManagerState", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_guard_SecurityDataCorrupt {
            get {
                return ResourceManager.GetString("ResCode_res_warning_guard_SecurityDataCorrupt", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_inet_Breaked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_inet_Breaked", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_inet_Busy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_inet_Busy", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_inet_ServerFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_inet_ServerFail", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_interprocess_Busy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_interprocess_Busy", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_interprocess_SendAbortedByDisconnect {
            get {
                return ResourceManager.GetString("ResCode_res_warning_interprocess_SendAbortedByDisconnect", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_AccessManagerAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_AccessManagerAbsent", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_ArchAlreadyInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_ArchAlreadyInProgress", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_ArchivationFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_ArchivationFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_ArchivatonInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_ArchivatonInProgress", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_ArchiveCreateInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_ArchiveCreateInProgress", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_ArchiveNoData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_ArchiveNoData", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidArchGkDBase {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidArchGkDBase", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidArchGkMngr {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidArchGkMngr", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidArchGkPump {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidArchGkPump", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidArchGkSales {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidArchGkSales", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidArchGkTank {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidArchGkTank", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidArchiveData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidArchiveData", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidArchiveFileData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidArchiveFileData", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidDirForArchives {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidDirForArchives", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidUnArchiveDir {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidUnArchiveDir", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidUnArchiveList {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidUnArchiveList", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_InvalidUserToken {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_InvalidUserToken", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_MngrNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_MngrNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_NoActive {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_NoActive", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_NoArchiveForRestore {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_NoArchiveForRestore", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_NoModulesForArchivation {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_NoModulesForArchivation", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_NoModulesForRestore {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_NoModulesForRestore", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_RestoreAlreadyInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_RestoreAlreadyInProgress", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_module_UpdateIgnored {
            get {
                return ResourceManager.GetString("ResCode_res_warning_module_UpdateIgnored", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_msg_LostCommandReply {
            get {
                return ResourceManager.GetString("ResCode_res_warning_msg_LostCommandReply", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_msg_NotSendable {
            get {
                return ResourceManager.GetString("ResCode_res_warning_msg_NotSendable", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_msg_ProviderLockedByReconfigure {
            get {
                return ResourceManager.GetString("ResCode_res_warning_msg_ProviderLockedByReconfigure", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_msg_SendFailByConsumerReconfig {
            get {
                return ResourceManager.GetString("ResCode_res_warning_msg_SendFailByConsumerReconfig", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_msg_SendFailByProviderReconfig {
            get {
                return ResourceManager.GetString("ResCode_res_warning_msg_SendFailByProviderReconfig", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_msg_SendFailByReconfigure {
            get {
                return ResourceManager.GetString("ResCode_res_warning_msg_SendFailByReconfigure", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_msg_SomeSendFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_msg_SomeSendFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_network_Finalized {
            get {
                return ResourceManager.GetString("ResCode_res_warning_network_Finalized", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_network_InvalidAction {
            get {
                return ResourceManager.GetString("ResCode_res_warning_network_InvalidAction", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_network_InvalidSendTicket {
            get {
                return ResourceManager.GetString("ResCode_res_warning_network_InvalidSendTicket", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_network_NeedReConnect {
            get {
                return ResourceManager.GetString("ResCode_res_warning_network_NeedReConnect", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_network_SendWouldBlockTryLater {
            get {
                return ResourceManager.GetString("ResCode_res_warning_network_SendWouldBlockTryLater", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_network_SomeSendFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_network_SomeSendFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_network_WaitConnectTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_warning_network_WaitConnectTimeout", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_None {
            get {
                return ResourceManager.GetString("ResCode_res_warning_None", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentAddedPaymentSum {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentAddedPaymentSum", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentFuelFnItemType {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentFuelFnItemType", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentFuelFnTaxSystem {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentFuelFnTaxSystem", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentFuelFrTaxSectionBinding {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentFuelFrTaxSectionBinding", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentGoodsFnItemType {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentGoodsFnItemType", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentGoodsFnTaxSystem {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentGoodsFnTaxSystem", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentGoodsFrTaxSectionBinding {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentGoodsFrTaxSectionBinding", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentOrderPrice {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentOrderPrice", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentOrderSum {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentOrderSum", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentPaymentAuthorizSum {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentPaymentAuthorizSum", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentPaymentIncomeSum {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentPaymentIncomeSum", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentPaymentNonCashSum {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentPaymentNonCashSum", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AbsentUserInn {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AbsentUserInn", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AccessDenied {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AccessDenied", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_ActiveBasketPreventShiftClose {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ActiveBasketPreventShiftClose", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_ActivePaymentKindMismatch {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ActivePaymentKindMismatch", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AdvBindBankPaySumTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AdvBindBankPaySumTooLarge", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AnotherBasketGoodsReturn {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AnotherBasketGoodsReturn", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AnotherOperatorBasketExist {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AnotherOperatorBasketExist", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_ArchivationInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ArchivationInProgress", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AttemptToUnlockUnlockedVoucher {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AttemptToUnlockUnlockedVoucher", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AttemptToUseMissedVoucher {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AttemptToUseMissedVoucher", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AttemptToUseVoucherAgain {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AttemptToUseVoucherAgain", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AutoShiftTimeOccured {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AutoShiftTimeOccured", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AutostartCancelledByBasket {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AutostartCancelledByBasket", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_AutostartCancelledByWp {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_AutostartCancelledByWp", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BankCardHttpTransServerErr {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BankCardHttpTransServerErr", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BankCardTerminalDetectionFaled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BankCardTerminalDetectionFaled", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BankCardTerminalModuleDisconnect {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BankCardTerminalModuleDisconnect", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BankCardTerminalWasRemoved {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BankCardTerminalWasRemoved", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BankPayAuthorizeFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BankPayAuthorizeFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BarcodeCollectorModuleDisconnect {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BarcodeCollectorModuleDisconnect", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketAlreadyMine {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketAlreadyMine", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketEmpty {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketEmpty", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketFuelOverLimit {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketFuelOverLimit", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketIsNotForGoodsReturn {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketIsNotForGoodsReturn", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketNoActive {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketNoActive", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketNoCheque {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketNoCheque", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketNotComplete {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketNotComplete", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketNotForFuelTest {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketNotForFuelTest", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketNotForSale {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketNotForSale", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketNotLegacy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketNotLegacy", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketNotOpenedForCorrection {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketNotOpenedForCorrection", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketNotSuitableForVoucher {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketNotSuitableForVoucher", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketPaymentsNotResetted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketPaymentsNotResetted", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketPaymentsWasResetted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketPaymentsWasResetted", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketTotalChangedWhileAuthorize {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketTotalChangedWhileAuthorize", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BasketTotalChangedWhileRegister {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BasketTotalChangedWhileRegister", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BonusAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BonusAbsent", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BonusPaymantSumTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BonusPaymantSumTooLarge", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BonusPaymentSumTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BonusPaymentSumTooLarge", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_BonusUnavailableForProduct {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_BonusUnavailableForProduct", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CannotReopenBasketWithMarkedGoods {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CannotReopenBasketWithMarkedGoods", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CantDiscardBasketCorrection {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CantDiscardBasketCorrection", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CantForcedMarkedNonFiscalPayMode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CantForcedMarkedNonFiscalPayMode", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CantHaveDuplicatedMarkedCode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CantHaveDuplicatedMarkedCode", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CantModifyActivePayment {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CantModifyActivePayment", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CantModifyBasket {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CantModifyBasket", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CantModifyPurchase {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CantModifyPurchase", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CantMoveFuelOrder {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CantMoveFuelOrder", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CantRemovePurchase {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CantRemovePurchase", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CantResetBasketPayments {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CantResetBasketPayments", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CardPinCodeError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CardPinCodeError", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CardPinCodeIncorrectTryAgain {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CardPinCodeIncorrectTryAgain", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_ChequePrintInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_ChequePrintInProgress", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CorrChequeDisallowOnAnotherFr {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CorrChequeDisallowOnAnotherFr", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CouldnotDetectFullTLimits {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CouldnotDetectFullTLimits", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CouldNotFindGoodsReturnData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CouldNotFindGoodsReturnData", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CouldnotResolveFR {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CouldnotResolveFR", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CouldnotResolveTradeDisplay {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CouldnotResolveTradeDisplay", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_CouldnotStornoPurchasesList {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_CouldnotStornoPurchasesList", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DelayPumpStartInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DelayPumpStartInProgress", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DetectedDuplicatedMarkedCode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DetectedDuplicatedMarkedCode", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DiffTaxSystemsForForcedMarked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DiffTaxSystemsForForcedMarked", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DiscardBasketCorrection {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DiscardBasketCorrection", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DocumentAlreadyUploadedToTsd {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DocumentAlreadyUploadedToTsd", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DocumentBusy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DocumentBusy", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DocumentDataValueAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DocumentDataValueAbsent", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DocumentDataValueCantRemove {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DocumentDataValueCantRemove", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DocumentDataValueDuplicated {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DocumentDataValueDuplicated", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DocumentDataValueInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DocumentDataValueInvalid", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DocumentInvalidRowId {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DocumentInvalidRowId", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DocumentInvalidState {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DocumentInvalidState", resourceCulture);
            }
        }

        internal static string ResCode_res_warning_sales_DocumentNoChanges {
            get {
                return ResourceManager.GetString("ResCode_res_warning_sales_DocumentNoChanges", resourceCulture);
            }
        }
    }
}

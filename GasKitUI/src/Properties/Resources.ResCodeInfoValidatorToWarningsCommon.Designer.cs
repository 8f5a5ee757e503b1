namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string ResCode_res_info_validator_TooManyModulesForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_TooManyModulesForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_TooManyTerminalsForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_TooManyTerminalsForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_UserDontHaveRoles {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_UserDontHaveRoles", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_VolumeLimitNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_VolumeLimitNotSet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_WorkPlaceCantSell {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_WorkPlaceCantSell", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_validator_WrongArchiveDir {
            get {
                return ResourceManager.GetString("ResCode_res_info_validator_WrongArchiveDir", resourceCulture);
            }
        }
        
        internal static string ResCode_res_NoErrors {
            get {
                return ResourceManager.GetString("ResCode_res_NoErrors", resourceCulture);
            }
        }
        
        internal static string ResCode_res_Success {
            get {
                return ResourceManager.GetString("ResCode_res_Success", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_access_AccessDenied {
            get {
                return ResourceManager.GetString("ResCode_res_warning_access_AccessDenied", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_access_AlreadyLocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_access_AlreadyLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_access_AlreadyLogin {
            get {
                return ResourceManager.GetString("ResCode_res_warning_access_AlreadyLogin", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_access_EmptyLogin {
            get {
                return ResourceManager.GetString("ResCode_res_warning_access_EmptyLogin", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_access_EmptyPassword {
            get {
                return ResourceManager.GetString("ResCode_res_warning_access_EmptyPassword", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_access_InvalidPassword {
            get {
                return ResourceManager.GetString("ResCode_res_warning_access_InvalidPassword", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_access_InvalidScancodes {
            get {
                return ResourceManager.GetString("ResCode_res_warning_access_InvalidScancodes", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_access_LoginNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_access_LoginNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_access_NotLocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_access_NotLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_access_NoUsersLogin {
            get {
                return ResourceManager.GetString("ResCode_res_warning_access_NoUsersLogin", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_AccessManagerAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_AccessManagerAbsent", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_AlreadyDevChecking {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_AlreadyDevChecking", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ArchAlreadyInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ArchAlreadyInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ArchivationDisconnected {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ArchivationDisconnected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ArchivationFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ArchivationFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ArchRestAlreadyInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ArchRestAlreadyInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ArchRestInvalidSettings {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ArchRestInvalidSettings", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ArchRestorationFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ArchRestorationFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ArchRestoreInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ArchRestoreInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_BadIntroduce {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_BadIntroduce", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_BroadcastAlreadyExist {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_BroadcastAlreadyExist", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_BroadcastBadAnswer {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_BroadcastBadAnswer", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_BroadcastNoAnswer {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_BroadcastNoAnswer", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_DevCheckAborted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_DevCheckAborted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_DevCheckDisconnected {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_DevCheckDisconnected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_InvalidArchiveFile {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_InvalidArchiveFile", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_InvalidArchRestoreData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_InvalidArchRestoreData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_InvalidDirForArchives {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_InvalidDirForArchives", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_InvalidUserToken {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_InvalidUserToken", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ModuleAlreadyConfigured {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ModuleAlreadyConfigured", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ModuleBusy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ModuleBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ModuleFinalized {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ModuleFinalized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ModuleNotConnected {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ModuleNotConnected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ModuleNotInConfig {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ModuleNotInConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_ModuleStopped {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_ModuleStopped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_NoModulesForArchivation {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_NoModulesForArchivation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_authoriz_PauseState {
            get {
                return ResourceManager.GetString("ResCode_res_warning_authoriz_PauseState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_AdjustFileVerFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_AdjustFileVerFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_CompileAborted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_CompileAborted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_CompileError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_CompileError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_CompileToolError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_CompileToolError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_InvalidWcStatus {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_InvalidWcStatus", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_NsisBuildVerFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_NsisBuildVerFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_NsisGuardFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_NsisGuardFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_NsisMakeFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_NsisMakeFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_NsisSignFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_NsisSignFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_NsisSrcFileFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_NsisSrcFileFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autotest_SomeActionFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autotest_SomeActionFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autoUpdate_AccessManagerAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autoUpdate_AccessManagerAbsent", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autoUpdate_DownloadInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autoUpdate_DownloadInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autoUpdate_GateNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autoUpdate_GateNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autoUpdate_InvalidDownloadState {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autoUpdate_InvalidDownloadState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autoUpdate_InvalidGkInfo {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autoUpdate_InvalidGkInfo", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autoUpdate_InvalidState {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autoUpdate_InvalidState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autoUpdate_InvalidUser {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autoUpdate_InvalidUser", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_autoUpdate_InvalidUserToken {
            get {
                return ResourceManager.GetString("ResCode_res_warning_autoUpdate_InvalidUserToken", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_AuthorizedCantRollback {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_AuthorizedCantRollback", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_CantAbort {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_CantAbort", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_NorrodexNotConfirm {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_NorrodexNotConfirm", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_NorrodexTransRejected {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_NorrodexTransRejected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_FuelSberFailByFixedPrice {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_FuelSberFailByFixedPrice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_FuelSberInvalidAddPay {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_FuelSberInvalidAddPay", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_FuelSberInvalidFreeSumChq {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_FuelSberInvalidFreeSumChq", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_FuelSberInvalidOperation {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_FuelSberInvalidOperation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_FuelSberPurchProhibited {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_FuelSberPurchProhibited", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_FuelSberTransRejected {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_FuelSberTransRejected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_FuelSberUnexpectedResponse {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_FuelSberUnexpectedResponse", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_FuelSberUserNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_FuelSberUserNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_InvalidTransactionState {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_InvalidTransactionState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusAlreadyExists {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusAlreadyExists", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusBadFormat {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusBadFormat", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusBusy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusCancelled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusCancelled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusCommandSendError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusCommandSendError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusErrorPin {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusErrorPin", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusHostConnError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusHostConnError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusInvalidAddress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusInvalidAddress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusInvalidBinding {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusInvalidBinding", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusInvalidLibUniPos {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusInvalidLibUniPos", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusInvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusInvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusMissimgBinding {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusMissimgBinding", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusNoInterface {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusNoInterface", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusNotEnoughMemory {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusNotEnoughMemory", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusNotSupported {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusNotSupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusOperationFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusOperationFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusOperationRefused {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusOperationRefused", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusOrderRefused {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusOrderRefused", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusPktTerminated {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusPktTerminated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusPrintCancelled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusPrintCancelled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_PetrolPlusUnexpectedAnswer {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_PetrolPlusUnexpectedAnswer", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_TransactionNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_TransactionNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_TransactionRejected {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_TransactionRejected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_UncompleteTransactionFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_UncompleteTransactionFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bankcardterminal_ZReportNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bankcardterminal_ZReportNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_barcodecollector_DocNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_barcodecollector_DocNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_barcodecollector_Offline {
            get {
                return ResourceManager.GetString("ResCode_res_warning_barcodecollector_Offline", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_bct_sber_LoyaltyCardNeedActoins {
            get {
                return ResourceManager.GetString("ResCode_res_warning_bct_sber_LoyaltyCardNeedActoins", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_billacceptor_Offline {
            get {
                return ResourceManager.GetString("ResCode_res_warning_billacceptor_Offline", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cardreader_Offline {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cardreader_Offline", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_ConfigAlreadyStarted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_ConfigAlreadyStarted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_ConfigHasErrors {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_ConfigHasErrors", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_DeviceCheckInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_DeviceCheckInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_ForeignConfigSession {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_ForeignConfigSession", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_ModuleLocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_ModuleLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_MustContainAtLeastOneItem {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_MustContainAtLeastOneItem", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_NoJobForDevice {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_NoJobForDevice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_NoRightsForCapture {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_NoRightsForCapture", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_NoRightsForConfigure {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_NoRightsForConfigure", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_NoRightsForContinue {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_NoRightsForContinue", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_PasswordRequired {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_PasswordRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_cfg_UnsavedChangesInConfig {
            get {
                return ResourceManager.GetString("ResCode_res_warning_cfg_UnsavedChangesInConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_AccessDenied {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_AccessDenied", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_CannotGetValue {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_CannotGetValue", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_CannotModifyValue {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_CannotModifyValue", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_CannotRemoveValue {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_CannotRemoveValue", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_CertificateCheckFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_CertificateCheckFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_CertificateWasActivated {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_CertificateWasActivated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_ConvertForcedMarkedCodeFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_ConvertForcedMarkedCodeFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_DocumentApplyFailByShiftClosed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_DocumentApplyFailByShiftClosed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_GisMtForcedMarkedCodeBlocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_GisMtForcedMarkedCodeBlocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_GisMtForcedMarkedCodeInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_GisMtForcedMarkedCodeInvalid", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_GisMtForcedMarkedCodeNotRealizable {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_GisMtForcedMarkedCodeNotRealizable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_GisMtForcedMarkedCodeSold {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_GisMtForcedMarkedCodeSold", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_GisMtForcedMarkedExpireDate {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_GisMtForcedMarkedExpireDate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_GisMtForcedMarkedInfoAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_GisMtForcedMarkedInfoAbsent", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_GkActivataionFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_GkActivataionFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_GkLicenceManagerTransFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_GkLicenceManagerTransFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_IllegalForDemoMode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_IllegalForDemoMode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_InvalidForcedMarkedCode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_InvalidForcedMarkedCode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_InvalidGkActivataionCode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_InvalidGkActivataionCode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_InvalidLicenceCertificate {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_InvalidLicenceCertificate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_InvalidLicenceManagerPackage {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_InvalidLicenceManagerPackage", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_InvalidLicenceRequest {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_InvalidLicenceRequest", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_MissingForcedMarkedCodes {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_MissingForcedMarkedCodes", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_NoActionAvailable {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_NoActionAvailable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_OfflineCheckerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_OfflineCheckerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_OfflineCheckerSyncError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_OfflineCheckerSyncError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_SecurityDataCorrupt {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_SecurityDataCorrupt", resourceCulture);
            }
        }
    }
}

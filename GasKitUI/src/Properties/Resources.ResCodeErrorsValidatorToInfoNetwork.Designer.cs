namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string ResCode_res_err_validator_WrongBankCardTerminalProtocol {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongBankCardTerminalProtocol", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongBasePayMode {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongBasePayMode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongDefaultPayModeId {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongDefaultPayModeId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongDiscountId {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongDiscountId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongDiscountName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongDiscountName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongDiscountParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongDiscountParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongDiscountType {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongDiscountType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongFiscalRegDriverName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongFiscalRegDriverName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongFiscalRegDriverParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongFiscalRegDriverParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongFuelKindInPrices {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongFuelKindInPrices", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongFuelKindParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongFuelKindParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongLevelMeterName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongLevelMeterName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongLmAddress {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongLmAddress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongMoneyKindInPrices {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongMoneyKindInPrices", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongPayModeByActivation {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongPayModeByActivation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongPayModeDisplayName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongPayModeDisplayName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongPayModeForCash {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongPayModeForCash", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongPayModeForPayCard {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongPayModeForPayCard", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongPayModeNoFuel {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongPayModeNoFuel", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongPayModePluginName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongPayModePluginName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongPayModePluginParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongPayModePluginParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongPayType {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongPayType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongPermissions {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongPermissions", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongPumpDriverName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongPumpDriverName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongScannerDriverName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongScannerDriverName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongScannerDriverParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongScannerDriverParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongTankDataId {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongTankDataId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongTankLink {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongTankLink", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_WaitingTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_WaitingTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_сleverence_DocIsNotFinished {
            get {
                return ResourceManager.GetString("ResCode_res_err_сleverence_DocIsNotFinished", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_access_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_access_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_access_UserAlreadyLogined {
            get {
                return ResourceManager.GetString("ResCode_res_info_access_UserAlreadyLogined", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_authoriz_AddedNewModule {
            get {
                return ResourceManager.GetString("ResCode_res_info_authoriz_AddedNewModule", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_authoriz_ConfigIsSame {
            get {
                return ResourceManager.GetString("ResCode_res_info_authoriz_ConfigIsSame", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_authoriz_FoundExistingModule {
            get {
                return ResourceManager.GetString("ResCode_res_info_authoriz_FoundExistingModule", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_authoriz_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_authoriz_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_authoriz_NothingToSend {
            get {
                return ResourceManager.GetString("ResCode_res_info_authoriz_NothingToSend", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_authoriz_RequestReSended {
            get {
                return ResourceManager.GetString("ResCode_res_info_authoriz_RequestReSended", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_autotest_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_autotest_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_autotest_NoErrors {
            get {
                return ResourceManager.GetString("ResCode_res_info_autotest_NoErrors", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_autoUpdate_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_autoUpdate_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_autoUpdate_NoData {
            get {
                return ResourceManager.GetString("ResCode_res_info_autoUpdate_NoData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_bankcardterminal_DriverInitFailed {
            get {
                return ResourceManager.GetString("ResCode_res_info_bankcardterminal_DriverInitFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_bankcardterminal_FuelSberUserNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_info_bankcardterminal_FuelSberUserNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_bankcardterminal_JobNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_info_bankcardterminal_JobNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_bankcardterminal_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_bankcardterminal_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_bankcardterminal_NotNeededActionSkipped {
            get {
                return ResourceManager.GetString("ResCode_res_info_bankcardterminal_NotNeededActionSkipped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_bankcardterminal_SbpTinkoffRepeatedAuth {
            get {
                return ResourceManager.GetString("ResCode_res_info_bankcardterminal_SbpTinkoffRepeatedAuth", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_bankcardterminal_SbpTinkoffRepeatedStorno {
            get {
                return ResourceManager.GetString("ResCode_res_info_bankcardterminal_SbpTinkoffRepeatedStorno", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_barcodecollector_DriverInitFailed {
            get {
                return ResourceManager.GetString("ResCode_res_info_barcodecollector_DriverInitFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_barcodecollector_JobNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_info_barcodecollector_JobNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_barcodecollector_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_barcodecollector_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cardreader_KbdHookAlreadyLoaded {
            get {
                return ResourceManager.GetString("ResCode_res_info_cardreader_KbdHookAlreadyLoaded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cardreader_NoNeedManualSetup {
            get {
                return ResourceManager.GetString("ResCode_res_info_cardreader_NoNeedManualSetup", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_CanCaptureConfig {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_CanCaptureConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_CanContinueConfig {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_CanContinueConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_DifferentLicenceKey {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_DifferentLicenceKey", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_HasChangesNeedApply {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_HasChangesNeedApply", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_JobAborted {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_JobAborted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_JobDoneCheckFailed {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_JobDoneCheckFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_JobInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_JobInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_NeedSendAbortJob {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_NeedSendAbortJob", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_NoAnyServiceFuelerWpExist {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_NoAnyServiceFuelerWpExist", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_NoData {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_NoData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_NoServiceFuelerController {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_NoServiceFuelerController", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_NothingToUndo {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_NothingToUndo", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_NoValue {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_NoValue", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cfg_TransactionInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_info_cfg_TransactionInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_cli_NoActions {
            get {
                return ResourceManager.GetString("ResCode_res_info_cli_NoActions", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_ActionNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_ActionNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_DelayReconfigure {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_DelayReconfigure", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_GkActivationSuccess {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_GkActivationSuccess", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_GkCertificateOnlineCheckOk {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_GkCertificateOnlineCheckOk", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_GkCertificateOnlineCheckTryLater {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_GkCertificateOnlineCheckTryLater", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_InvalidDataIgnored {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_InvalidDataIgnored", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_NoErrors {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_NoErrors", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_QueryStopDenied {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_QueryStopDenied", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_QueryStopGranted {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_QueryStopGranted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_TaskProcessorNewStackStored {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_TaskProcessorNewStackStored", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_common_TaskProcessorTaskAlreadyInQueue {
            get {
                return ResourceManager.GetString("ResCode_res_info_common_TaskProcessorTaskAlreadyInQueue", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_DbBackupSuccess {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_DbBackupSuccess", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_EmptyQueryList {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_EmptyQueryList", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_EmptySql {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_EmptySql", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_ExistingDbOpened {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_ExistingDbOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GngDictDataReceived {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GngDictDataReceived", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GngDictsStoredToDb {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GngDictsStoredToDb", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GngDocsActivated {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GngDocsActivated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GngDocsReceived {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GngDocsReceived", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GngSalesSended {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GngSalesSended", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GngSessionInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GngSessionInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GoodsAlarmBPriceLessThenIncome {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GoodsAlarmBPriceLessThenIncome", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GoodsAlarmInvalidBalance {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GoodsAlarmInvalidBalance", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GoodsAlarmInvalidSaleReturn {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GoodsAlarmInvalidSaleReturn", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GoodsAlarmNotEqTsd {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GoodsAlarmNotEqTsd", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GoodsAlarmZeroIncomePrice {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GoodsAlarmZeroIncomePrice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_GoodsRemoved {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_GoodsRemoved", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_NewDbCreated {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_NewDbCreated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_NoGngDictData {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_NoGngDictData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_NoGngDocs {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_NoGngDocs", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_RestoredFromBackup {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_RestoredFromBackup", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_RestoredFromOwn {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_RestoredFromOwn", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_ShiftClosedButArchiveFailed {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_ShiftClosedButArchiveFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_ShiftOpenedButVacuumFailed {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_ShiftOpenedButVacuumFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_dbase_SomeActionFailed {
            get {
                return ResourceManager.GetString("ResCode_res_info_dbase_SomeActionFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_file_AvailRecordsRestored {
            get {
                return ResourceManager.GetString("ResCode_res_info_file_AvailRecordsRestored", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_file_ExistingQueuedDataUpdated {
            get {
                return ResourceManager.GetString("ResCode_res_info_file_ExistingQueuedDataUpdated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_file_FoundExistingSettingFile {
            get {
                return ResourceManager.GetString("ResCode_res_info_file_FoundExistingSettingFile", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_file_LegacyLogFile {
            get {
                return ResourceManager.GetString("ResCode_res_info_file_LegacyLogFile", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_file_NewQueuedDataAdded {
            get {
                return ResourceManager.GetString("ResCode_res_info_file_NewQueuedDataAdded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_file_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_file_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_file_RestoredFromArchive {
            get {
                return ResourceManager.GetString("ResCode_res_info_file_RestoredFromArchive", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_file_RestoredFromBackup {
            get {
                return ResourceManager.GetString("ResCode_res_info_file_RestoredFromBackup", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_file_RestoredFromShadow {
            get {
                return ResourceManager.GetString("ResCode_res_info_file_RestoredFromShadow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_file_SettingsStoreToFileRequest {
            get {
                return ResourceManager.GetString("ResCode_res_info_file_SettingsStoreToFileRequest", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fregdev_ActionSkipped {
            get {
                return ResourceManager.GetString("ResCode_res_info_fregdev_ActionSkipped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fregdev_CommandQueued {
            get {
                return ResourceManager.GetString("ResCode_res_info_fregdev_CommandQueued", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fregdev_DrvWorkOK {
            get {
                return ResourceManager.GetString("ResCode_res_info_fregdev_DrvWorkOK", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fregdev_ErrorIgnored {
            get {
                return ResourceManager.GetString("ResCode_res_info_fregdev_ErrorIgnored", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fregdev_FakeSuccessResult {
            get {
                return ResourceManager.GetString("ResCode_res_info_fregdev_FakeSuccessResult", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fregdev_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_fregdev_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fuel_ComPortBusy {
            get {
                return ResourceManager.GetString("ResCode_res_info_fuel_ComPortBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fuel_LevelMeterFail {
            get {
                return ResourceManager.GetString("ResCode_res_info_fuel_LevelMeterFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fuel_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_fuel_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fuel_NoGradTable {
            get {
                return ResourceManager.GetString("ResCode_res_info_fuel_NoGradTable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fuel_NoLmFound {
            get {
                return ResourceManager.GetString("ResCode_res_info_fuel_NoLmFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fuel_NoPumpFound {
            get {
                return ResourceManager.GetString("ResCode_res_info_fuel_NoPumpFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fuel_PumpIdle {
            get {
                return ResourceManager.GetString("ResCode_res_info_fuel_PumpIdle", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_fueldev_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_fueldev_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_gate_MobilePayServerUrlValid {
            get {
                return ResourceManager.GetString("ResCode_res_info_gate_MobilePayServerUrlValid", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_gate_NewMobilePayJobAdded {
            get {
                return ResourceManager.GetString("ResCode_res_info_gate_NewMobilePayJobAdded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_gate_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_gate_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_gate_NoMobilePayReconfigure {
            get {
                return ResourceManager.GetString("ResCode_res_info_gate_NoMobilePayReconfigure", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_gate_TransactionComplete {
            get {
                return ResourceManager.GetString("ResCode_res_info_gate_TransactionComplete", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_gate_TransactionInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_info_gate_TransactionInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_guard_ActionNeeded {
            get {
                return ResourceManager.GetString("ResCode_res_info_guard_ActionNeeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_guard_GkActivationSuccess {
            get {
                return ResourceManager.GetString("ResCode_res_info_guard_GkActivationSuccess", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_guard_GkCertificateOnlineCheckOk {
            get {
                return ResourceManager.GetString("ResCode_res_info_guard_GkCertificateOnlineCheckOk", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_guard_GkCertificateOnlineCheckTryLater {
            get {
                return ResourceManager.GetString("ResCode_res_info_guard_GkCertificateOnlineCheckTryLater", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_guard_ManualActivation {
            get {
                return ResourceManager.GetString("ResCode_res_info_guard_ManualActivation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_guard_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_guard_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_inet_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_inet_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_interprocess_NoActions {
            get {
                return ResourceManager.GetString("ResCode_res_info_interprocess_NoActions", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_module_ArchiveLogsFailed {
            get {
                return ResourceManager.GetString("ResCode_res_info_module_ArchiveLogsFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_module_ArchiveReadyForRestore {
            get {
                return ResourceManager.GetString("ResCode_res_info_module_ArchiveReadyForRestore", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_module_NoAnyChanges {
            get {
                return ResourceManager.GetString("ResCode_res_info_module_NoAnyChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_msg_NoActions {
            get {
                return ResourceManager.GetString("ResCode_res_info_msg_NoActions", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_msg_NothingToSend {
            get {
                return ResourceManager.GetString("ResCode_res_info_msg_NothingToSend", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_msg_WaitingReply {
            get {
                return ResourceManager.GetString("ResCode_res_info_msg_WaitingReply", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_network_ConnectingStarted {
            get {
                return ResourceManager.GetString("ResCode_res_info_network_ConnectingStarted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_network_IgnoredByShutdown {
            get {
                return ResourceManager.GetString("ResCode_res_info_network_IgnoredByShutdown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_network_NetEventsWaitTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_info_network_NetEventsWaitTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_network_NoAction {
            get {
                return ResourceManager.GetString("ResCode_res_info_network_NoAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_network_NoDataReceived {
            get {
                return ResourceManager.GetString("ResCode_res_info_network_NoDataReceived", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_network_NoNetworkEvents {
            get {
                return ResourceManager.GetString("ResCode_res_info_network_NoNetworkEvents", resourceCulture);
            }
        }
        
        internal static string ResCode_res_info_network_SocketDisconnected {
            get {
                return ResourceManager.GetString("ResCode_res_info_network_SocketDisconnected", resourceCulture);
            }
        }
    }
}

namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string ResCode_res_warning_common_ShiftNotOpened {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_ShiftNotOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_SomeActionFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_SomeActionFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_TaskProcessorInvalidStack {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_TaskProcessorInvalidStack", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_common_TaskProcessorStorageError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_common_TaskProcessorStorageError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_CantDeleteUsedGoods {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_CantDeleteUsedGoods", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DataNotFoundInArchive {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DataNotFoundInArchive", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocIncomeDuplicatedBPrice {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocIncomeDuplicatedBPrice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentApplyFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentApplyFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentBusy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentDataValueAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentDataValueAbsent", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentDataValueCantRemove {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentDataValueCantRemove", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentDataValueDuplicated {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentDataValueDuplicated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentDataValueInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentDataValueInvalid", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentInvalidRow {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentInvalidRow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentInvalidState {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentInvalidState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentNoChanges {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentNoChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentNodeCodeReserved {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentNodeCodeReserved", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocumentNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocumentNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_DocValueDuplicatedWithOther {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_DocValueDuplicatedWithOther", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_BradetoNotConfigured {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_BradetoNotConfigured", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GngInvalidJson {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GngInvalidJson", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GngNotConfigured {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GngNotConfigured", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GngNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GngNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GngNotReadyForWork {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GngNotReadyForWork", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GngResponseError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GngResponseError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GngSessionAlreadyInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GngSessionAlreadyInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsAlarmInvalidServiceDep {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsAlarmInvalidServiceDep", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsAlarmRestAmount {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsAlarmRestAmount", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsAlarmZeroAmount {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsAlarmZeroAmount", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsAlarmZeroBPrice {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsAlarmZeroBPrice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsAlarmZeroIncomePrice {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsAlarmZeroIncomePrice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsBarcodeNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsBarcodeNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsDataNotFoundByArticle {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsDataNotFoundByArticle", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsDeleted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsDeleted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsDepartmentNotEditable {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsDepartmentNotEditable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsFreeReturnInCurrentShift {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsFreeReturnInCurrentShift", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsLocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_GoodsReturnAmountExceed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_GoodsReturnAmountExceed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidArchiveData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidArchiveData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidDbVersion {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidDbVersion", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidDocumentAction {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidDocumentAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidGoodsArticle {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidGoodsArticle", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidGoodsDepartment {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidGoodsDepartment", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidNodeSupplier {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidNodeSupplier", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidPhpConfigJson {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidPhpConfigJson", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidSaleDataRecord {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidSaleDataRecord", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidServiceReserve {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidServiceReserve", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidTableInfo {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidTableInfo", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_InvalidTableStructure {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_InvalidTableStructure", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_NeedCreateNewDb {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_NeedCreateNewDb", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_NeedRestoreFromBackup {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_NeedRestoreFromBackup", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_NoArchiveCreated {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_NoArchiveCreated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_NodeSupplierKindMismatch {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_NodeSupplierKindMismatch", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_NoGoodsData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_NoGoodsData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_NoGoodsReturnData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_NoGoodsReturnData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_NotEnoughGoods {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_NotEnoughGoods", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_NoUnusedGoods {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_NoUnusedGoods", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_PhpNotConfigured {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_PhpNotConfigured", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_SaleDataRecordNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_SaleDataRecordNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_ShiftAlreadyOpened {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_ShiftAlreadyOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_ShiftClosed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_ShiftClosed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_ShiftNotOpened {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_ShiftNotOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_SomeActionFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_SomeActionFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_TableNotExist {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_TableNotExist", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_UnexpectedSnapshot {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_UnexpectedSnapshot", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_UnknownDocumentForScanAction {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_UnknownDocumentForScanAction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_dbase_UpdateReturnInCurrentShift {
            get {
                return ResourceManager.GetString("ResCode_res_warning_dbase_UpdateReturnInCurrentShift", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_FileRecordMissing {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_FileRecordMissing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_FileVerIncorrect {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_FileVerIncorrect", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_InvalidKeyIndex {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_InvalidKeyIndex", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_KeyIndexNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_KeyIndexNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_KeyNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_KeyNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_NoBackupFileExist {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_NoBackupFileExist", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_NoFileData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_NoFileData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_NoQueuedDataFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_NoQueuedDataFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_NoSettingsFileExist {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_NoSettingsFileExist", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_RepeatedFileBackup {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_RepeatedFileBackup", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_RestoreFromBackupFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_RestoreFromBackupFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_SettingDataCorrupt {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_SettingDataCorrupt", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_SettingsFileFinalized {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_SettingsFileFinalized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_SettingsFileNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_SettingsFileNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_file_SomeStoreActionFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_file_SomeStoreActionFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_BlockedByForcedMarkedCodes {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_BlockedByForcedMarkedCodes", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_BlockedByOtherBasket {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_BlockedByOtherBasket", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_CannotCheckForcedMarkedCode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_CannotCheckForcedMarkedCode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_CannotRemoveForcedMarkedCode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_CannotRemoveForcedMarkedCode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_ChequeCancelledByOperator {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_ChequeCancelledByOperator", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_CouldNotResolveRealPrice {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_CouldNotResolveRealPrice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_ForcedMarkedCodeAlreadyChecked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_ForcedMarkedCodeAlreadyChecked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_ForcedMarkedCodeChecking {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_ForcedMarkedCodeChecking", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_ForcedMarkedCodeInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_ForcedMarkedCodeInvalid", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_FrBusy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_FrBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_FrNoData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_FrNoData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_FrNotBlocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_FrNotBlocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_FrWebkassaExtractCqhPrmsFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_FrWebkassaExtractCqhPrmsFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_FrWebkassaNoStornoParams {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_FrWebkassaNoStornoParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_GisMtRegDataMissing {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_GisMtRegDataMissing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_IllegalWhenFrShiftOpen {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_IllegalWhenFrShiftOpen", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_InvalidJobId {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_InvalidJobId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_NoStringsToPrint {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_NoStringsToPrint", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_NotAllCodesChecked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_NotAllCodesChecked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_NotReadyForPrint {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_NotReadyForPrint", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_NoZreportOnZeroSumm {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_NoZreportOnZeroSumm", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_Offline {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_Offline", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_OutcomeSumTooMuch {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_OutcomeSumTooMuch", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_ResolvePurchasesFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_ResolvePurchasesFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fregdev_SupportTobaccoOnly {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fregdev_SupportTobaccoOnly", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_FindUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_FindUnsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_InvalidLmProtocol {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_InvalidLmProtocol", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_InvalidOrder {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_InvalidOrder", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_InvalidOrdVolByLicence {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_InvalidOrdVolByLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_InvalidPumpProtocol {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_InvalidPumpProtocol", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_LevelMeterLocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_LevelMeterLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_LevelMeterOffline {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_LevelMeterOffline", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_NoGradTable {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_NoGradTable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_NoStorage {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_NoStorage", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_NozzleAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_NozzleAbsent", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_NozzleLocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_NozzleLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_OrderVolTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_OrderVolTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_OrderVolTooSmall {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_OrderVolTooSmall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_PumpBusy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_PumpBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_PumpDisabled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_PumpDisabled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_PumpDisabledByLicence {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_PumpDisabledByLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_PumpFillingCancelled {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_PumpFillingCancelled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_PumpLocked {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_PumpLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_PumpOffline {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_PumpOffline", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_SomeOperationFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_SomeOperationFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_fuel_TransBusy {
            get {
                return ResourceManager.GetString("ResCode_res_warning_fuel_TransBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_DeviceNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_DeviceNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_GisMtTokenMissing {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_GisMtTokenMissing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_GisMtTokenUncorrect {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_GisMtTokenUncorrect", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_GisMtUrlInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_GisMtUrlInvalid", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_BradetoDashboardFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_BradetoDashboardFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_HttpTransactionServerError {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_HttpTransactionServerError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_JsonParseFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_JsonParseFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_MobilePayAlreadyStarted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_MobilePayAlreadyStarted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_MobilePayCouldNotBeStarted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_MobilePayCouldNotBeStarted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_MobilePayInvalidOrderData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_MobilePayInvalidOrderData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_MobilePayNotStarted {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_MobilePayNotStarted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_MobilePayProhibitedByLic {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_MobilePayProhibitedByLic", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_MobilePayWasStopped {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_MobilePayWasStopped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_NoMobilePayTransport {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_NoMobilePayTransport", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_NoResponseData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_NoResponseData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_ProhibitedByLicSupportExpired {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_ProhibitedByLicSupportExpired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_RemoteServerFail {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_RemoteServerFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_TsPiotEmergencyStateMode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_TsPiotEmergencyStateMode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_TsPiotNotAnswer {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_TsPiotNotAnswer", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_UnexpectedResponseData {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_UnexpectedResponseData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_UrlMissing {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_UrlMissing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_gate_WaitingResponseTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_warning_gate_WaitingResponseTimeout", resourceCulture);
            }
        }
    }
}

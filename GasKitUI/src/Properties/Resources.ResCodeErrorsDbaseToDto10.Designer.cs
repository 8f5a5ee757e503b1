namespace GasKitUI.Properties {
    internal partial class Resources {

        internal static string ResCode_res_err_dbase_InvalidNodesAzsDocumentId {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidNodesAzsDocumentId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidNodesSupplierDocumentId {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidNodesSupplierDocumentId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidNodesWarehouseDocumentId {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidNodesWarehouseDocumentId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidSnapshot {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidSnapshot", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidStatement {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidStatement", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidUnitsDocumentId {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidUnitsDocumentId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidUserToken {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidUserToken", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_NoOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_NoOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_NotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_NotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_PhpServerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_PhpServerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_ALREADY_IN_UPDATE_MODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_ALREADY_IN_UPDATE_MODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_ARCHIVE_CLOSED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_ARCHIVE_CLOSED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_ATTRIBUTES_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_ATTRIBUTES_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_BARCODE_TYPE_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_BARCODE_TYPE_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_BLOCKED_BY_REPORT_INTERRUPTION {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_BLOCKED_BY_REPORT_INTERRUPTION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_BLOCKED_COMMODITY_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_BLOCKED_COMMODITY_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_BLOCKED_IN_DATE_INPUT_MODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_BLOCKED_IN_DATE_INPUT_MODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_BUFFER_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_BUFFER_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_BUSY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_BUSY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CASH_COUNTER_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CASH_COUNTER_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CHANGE_CALCULATION {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CHANGE_CALCULATION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CHANGE_SETTING_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CHANGE_SETTING_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CHECK_DATE_TIME {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CHECK_DATE_TIME", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CHEKING_MARK_IN_PROGRESS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CHEKING_MARK_IN_PROGRESS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CHIP_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CHIP_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CLICHE_TOO_LONG {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CLICHE_TOO_LONG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CLOSE_ARCHIVE_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CLOSE_ARCHIVE_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CLOSE_FN_REPORT_INTERRUPTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CLOSE_FN_REPORT_INTERRUPTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CLOSE_RECEIPT_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CLOSE_RECEIPT_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CLOSE_RECEIPT_INTERRUPTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CLOSE_RECEIPT_INTERRUPTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COMMODITIES_TABLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COMMODITIES_TABLE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COMMODITIES_TABLE_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COMMODITIES_TABLE_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COMMODITIES_TABLE_INVALID_CSV_FORMAT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COMMODITIES_TABLE_INVALID_CSV_FORMAT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COMMODITIES_TABLE_INVALID_TAG {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COMMODITIES_TABLE_INVALID_TAG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COMMODITIES_TABLE_INVALID_TAG_SIZE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COMMODITIES_TABLE_INVALID_TAG_SIZE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COMMODITIES_TABLE_ITERATION_STOPPED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COMMODITIES_TABLE_ITERATION_STOPPED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COMMODITIES_TABLE_NO_FREE_MEMORY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COMMODITIES_TABLE_NO_FREE_MEMORY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COMMODITIES_TABLE_NO_TAG_DATA {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COMMODITIES_TABLE_NO_TAG_DATA", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COMMODITY_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COMMODITY_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CONNECTION_DISABLED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CONNECTION_DISABLED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CONNECTION_LOST {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CONNECTION_LOST", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COUNTERS_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COUNTERS_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_COVER_OPENED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_COVER_OPENED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_CUTTER_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_CUTTER_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DATA_DUPLICATE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DATA_DUPLICATE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DATE_TIME_LESS_THAN_FS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DATE_TIME_LESS_THAN_FS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DATETIME_NOT_SYNCRONIZED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DATETIME_NOT_SYNCRONIZED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_BY_LICENSE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_BY_LICENSE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_BY_SETTINGS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_BY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_DURING_UPDATE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_DURING_UPDATE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_IN_ANNULATION_RECEIPT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_IN_ANNULATION_RECEIPT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_IN_CLOSED_DOC {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_IN_CLOSED_DOC", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_IN_CLOSED_RECEIPT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_IN_CLOSED_RECEIPT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_IN_CLOSED_SHIFT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_IN_CLOSED_SHIFT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_IN_OPENED_DOC {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_IN_OPENED_DOC", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_IN_OPENED_RECEIPT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_IN_OPENED_RECEIPT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_IN_OPENED_SHIFT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_IN_OPENED_SHIFT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_IN_RETURN_RECEIPT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_IN_RETURN_RECEIPT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DENIED_IN_SELL_RECEIPT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DENIED_IN_SELL_RECEIPT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DEVICE_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DEVICE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DISABLE_CASH_CONTROL_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DISABLE_CASH_CONTROL_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DISCOUNT_CANCELLATION_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DISCOUNT_CANCELLATION_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DISCOUNT_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DISCOUNT_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DISCOUNT_NOT_REPEATABLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DISCOUNT_NOT_REPEATABLE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DISPENSER_INVALID_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DISPENSER_INVALID_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DISPENSER_INVALID_STATE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DISPENSER_INVALID_STATE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DOCUMENT_CANCELED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DOCUMENT_CANCELED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_DRIVER_SCRIPT_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_DRIVER_SCRIPT_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_ECR_MODEL_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_ECR_MODEL_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_ENTRY_NOT_FOUND_IN_OTP {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_ENTRY_NOT_FOUND_IN_OTP", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_EXCISABLE_COMMODITY_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_EXCISABLE_COMMODITY_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_EXCISABLE_COMMODITY_WITHOUT_EXCISE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_EXCISABLE_COMMODITY_WITHOUT_EXCISE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_EXTERNAL_DEVICE_CONNECTION {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_EXTERNAL_DEVICE_CONNECTION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FISCAL_MEMORY_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FISCAL_MEMORY_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FISCAL_MODULE_EXCHANGE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FISCAL_MODULE_EXCHANGE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FISCAL_PRINTER_NOT_ACTIVATED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FISCAL_PRINTER_NOT_ACTIVATED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FISCAL_PROPERTIES_COMBINATION {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FISCAL_PROPERTIES_COMBINATION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FISCAL_PROPERTY_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FISCAL_PROPERTY_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FISCAL_PROPERTY_WRITE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FISCAL_PROPERTY_WRITE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FLOAT_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FLOAT_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_ACTIVATION_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_ACTIVATION_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_COMMAND_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_COMMAND_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_CRYPTO_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_CRYPTO_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_CRYPTO_HAS_EXPIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_CRYPTO_HAS_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_EXCHANGE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_EXCHANGE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_EXPIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_HAS_NOT_SEND_DOCUMENTS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_HAS_NOT_SEND_DOCUMENTS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_INTERFACE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_INTERFACE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_INVALID_COMMAND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_INVALID_COMMAND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_INVALID_DATE_TIME {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_INVALID_DATE_TIME", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_INVALID_FORMAT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_INVALID_FORMAT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_INVALID_STATE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_INVALID_STATE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_INVALID_TIME_DIFFERENCE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_INVALID_TIME_DIFFERENCE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_NO_MORE_DATA {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_NO_MORE_DATA", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_NO_TRANSPORT_CONNECTION {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_NO_TRANSPORT_CONNECTION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_QUERY_INTERRUPTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_QUERY_INTERRUPTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_READ_DOCUMENT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_READ_DOCUMENT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_RESOURCE_HAS_EXPIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_RESOURCE_HAS_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_SHIFT_EXPIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_SHIFT_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_TIMEOUT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_FN_TOTAL_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_FN_TOTAL_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_GSM {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_GSM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_HARD_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_HARD_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_HAS_NOT_SEND_NOTICES {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_HAS_NOT_SEND_NOTICES", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INCORRECT_DATA {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INCORRECT_DATA", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INTERFACE_BUSY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INTERFACE_BUSY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INTERFACE_DOWN {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INTERFACE_DOWN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INTERNAL {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INTERNAL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INTERRUPTED_BY_PREVIOUS_ERRORS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INTERRUPTED_BY_PREVIOUS_ERRORS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_AGENT_FISCAL_PROPERTY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_AGENT_FISCAL_PROPERTY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_ALIGNMENT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_ALIGNMENT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_BARCODE_PARAMS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_BARCODE_PARAMS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_CACHE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_CACHE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_CHANNEL {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_CHANNEL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_CLICHE_FORMAT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_CLICHE_FORMAT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_COMMAND_FORMAT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_COMMAND_FORMAT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_COMMAND_LENGTH {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_COMMAND_LENGTH", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_COMMODITY_BARCODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_COMMODITY_BARCODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_COMMODITY_CODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_COMMODITY_CODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_COMMODITY_CODE_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_COMMODITY_CODE_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_COMMODITY_PAYMENT_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_COMMODITY_PAYMENT_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_CONTAINER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_CONTAINER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_COUNTER_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_COUNTER_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_DATE_TIME {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_DATE_TIME", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_DEPARTMENT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_DEPARTMENT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_DISCOUNT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_DISCOUNT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_DIVIDER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_DIVIDER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_END_ZONE_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_END_ZONE_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_EXCISE_SUM {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_EXCISE_SUM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_FFD_VERSION {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_FFD_VERSION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_FIELD_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_FIELD_NUMBER", resourceCulture);
            }
        }
    }
}

namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string ResCode_res_err_dto10_INVALID_FIRMWARE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_FIRMWARE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_FISCAL_PROPERTY_VALUE_1002_1017 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_FISCAL_PROPERTY_VALUE_1002_1017", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_FISCAL_PROPERTY_VALUE_1002_1056 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_FISCAL_PROPERTY_VALUE_1002_1056", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_FISCAL_PROPERTY_VALUE_1212 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_FISCAL_PROPERTY_VALUE_1212", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_FISCAL_PROPERTY_VALUE_1212_1030 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_FISCAL_PROPERTY_VALUE_1212_1030", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_FISCAL_PROPERTY_VALUE_1214 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_FISCAL_PROPERTY_VALUE_1214", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_FN_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_FN_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_GS1 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_GS1", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_GTIN {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_GTIN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_INTERNET_CHANNEL {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_INTERNET_CHANNEL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_LEFT_MARGIN {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_LEFT_MARGIN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_LICENSE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_LICENSE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_MAC_ADDRESS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_MAC_ADDRESS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_MARKING_CODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_MARKING_CODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_MARKING_CODE_STATUS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_MARKING_CODE_STATUS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_MARKING_CODE_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_MARKING_CODE_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_MEASUREMENT_UNIT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_MEASUREMENT_UNIT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_MESSAGE_FROM_OFD {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_MESSAGE_FROM_OFD", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_MODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_MODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_MODULE_ADDRESS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_MODULE_ADDRESS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_NOMENCLATURE_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_NOMENCLATURE_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_PARAM {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_PARAM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_PASSWORD {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_PASSWORD", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_PAYMENT_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_PAYMENT_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_PICTURE_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_PICTURE_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_POSITIONS_COUNT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_POSITIONS_COUNT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_POSITIONS_COUNT_WITH_1162 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_POSITIONS_COUNT_WITH_1162", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_QUANTITY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_QUANTITY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_RATE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_RATE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_RATE_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_RATE_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_RECEIPT_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_RECEIPT_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_RECORDS_ID {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_RECORDS_ID", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_RNM_VATIN {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_RNM_VATIN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_ROUTE_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_ROUTE_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_ROW_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_ROW_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SCRIPT_NAME {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SCRIPT_NAME", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SCRIPT_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SCRIPT_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SCRIPT_PARAMS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SCRIPT_PARAMS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SCRIPT_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SCRIPT_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SCRIPTS_VERSION {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SCRIPTS_VERSION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SERIAL_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SERVER_ADDRESS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SERVER_ADDRESS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SETTING_VALUE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SETTING_VALUE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SETTINGS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SETTINGS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SHIFT_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SHIFT_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SIGNATURE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SIGNATURE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_START_ZONE_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_START_ZONE_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_STATE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_STATE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_STORNO_SUM {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_STORNO_SUM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_SUM {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_SUM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_TABLE_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_TABLE_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_TAX_MODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_TAX_MODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_TAX_SUM {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_TAX_SUM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_TAX_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_TAX_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_TAXATION_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_TAXATION_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_TOTAL {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_TOTAL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_UC_CONFIG {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_UC_CONFIG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_UC_COUNTER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_UC_COUNTER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_UC_IDX {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_UC_IDX", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_UC_SIZE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_UC_SIZE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_UC_TAG {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_UC_TAG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_UNIT_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_UNIT_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_USER_MEMORY_INDEX {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_USER_MEMORY_INDEX", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_INVALID_USER_TAG {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_INVALID_USER_TAG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_JOURNAL {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_JOURNAL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_JOURNAL_BUSY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_JOURNAL_BUSY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_JOURNAL_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_JOURNAL_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_LAST_OPERATION_NOT_REPEATABLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_LAST_OPERATION_NOT_REPEATABLE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_LAST_OPERATION_STORNO_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_LAST_OPERATION_STORNO_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_LICENSE_HARD_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_LICENSE_HARD_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_LICENSE_INVALID_SERIAL {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_LICENSE_INVALID_SERIAL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_LICENSE_INVALID_SIGN {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_LICENSE_INVALID_SIGN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_LICENSE_INVALID_TIME {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_LICENSE_INVALID_TIME", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_LICENSE_MEMORY_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_LICENSE_MEMORY_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_LOW_BATTERY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_LOW_BATTERY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MARK_CHECK_TIMEOUT_EXPIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MARK_CHECK_TIMEOUT_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MARK_NOT_CHECKED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MARK_NOT_CHECKED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MARKING_CODE_CONFLICT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MARKING_CODE_CONFLICT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MARKING_CODE_VALIDATION_CANCELED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MARKING_CODE_VALIDATION_CANCELED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MARKING_CODE_VALIDATION_IN_PROGRESS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MARKING_CODE_VALIDATION_IN_PROGRESS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MARKING_OPERATION_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MARKING_OPERATION_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MARKING_WORK_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MARKING_WORK_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MARKING_WORK_TEMPORARY_BLOCKED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MARKING_WORK_TEMPORARY_BLOCKED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MARKS_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MARKS_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MECHANICAL_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MECHANICAL_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MEMORY_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MEMORY_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MINIPOS_COMMAND_TIME_OUT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MINIPOS_COMMAND_TIME_OUT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MINIPOS_MODE_FR_DISABLED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MINIPOS_MODE_FR_DISABLED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MINIPOS_NO_AGENT_FISCAL_PROPERTY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MINIPOS_NO_AGENT_FISCAL_PROPERTY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MINIPOS_NO_FILE_ON_USB_STORE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MINIPOS_NO_FILE_ON_USB_STORE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MINIPOS_NO_POSITION_PAYMENT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MINIPOS_NO_POSITION_PAYMENT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MODE_BLOCKED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MODE_BLOCKED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MODE_NOT_ACTIVATED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MODE_NOT_ACTIVATED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_MULTIPLICATION_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_MULTIPLICATION_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NEED_CANCEL_DOCUMENT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NEED_CANCEL_DOCUMENT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NEED_DATE_ACCEPT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NEED_DATE_ACCEPT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NEED_FULL_RESET {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NEED_FULL_RESET", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NEED_REGISTRATION {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NEED_REGISTRATION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NEED_RESET_JOURNAL {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NEED_RESET_JOURNAL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NEED_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NEED_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NEGATIVE_MATH_RESULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NEGATIVE_MATH_RESULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_ACCEPT_OR_CANCEL {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_ACCEPT_OR_CANCEL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_ACTIVE_OPERATOR {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_ACTIVE_OPERATOR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_CASH {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_CASH", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_CONNECTION {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_CONNECTION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_CONNECTION_WITH_PRINT_SERVICE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_CONNECTION_WITH_PRINT_SERVICE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_CONNECTION_WITH_SERVER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_CONNECTION_WITH_SERVER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_DATA_TO_SEND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_DATA_TO_SEND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_DOCUMENTS_FOUND_IN_JOURNAL {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_DOCUMENTS_FOUND_IN_JOURNAL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_LICENSE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_LICENSE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_MARKED_POSITION {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_MARKED_POSITION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_MARKING_CODE_IN_TABLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_MARKING_CODE_IN_TABLE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_MEMORY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_MEMORY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_MORE_DATA {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_MORE_DATA", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_MORE_REPORTS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_MORE_REPORTS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_PAPER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_PAPER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_REQUIRED_FISCAL_PROPERTY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_REQUIRED_FISCAL_PROPERTY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NO_REQUIRED_PARAM {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NO_REQUIRED_PARAM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NON_PRINTABLE_CHAR {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NON_PRINTABLE_CHAR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NONCACH_PAYMENTS_TOO_MUCH {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NONCACH_PAYMENTS_TOO_MUCH", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NOT_CONFIGURED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NOT_CONFIGURED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NOT_FULLY_PAID {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NOT_FULLY_PAID", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NOT_LOADED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NOT_LOADED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_OFD_EXCHANGE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_OFD_EXCHANGE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_OFD_EXCHANGE_REPORT_INTERRUPTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_OFD_EXCHANGE_REPORT_INTERRUPTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_OPEN_SHIFT_REPORT_INTERRUPTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_OPEN_SHIFT_REPORT_INTERRUPTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_OPERATION_AFTER_DISCOUNT_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_OPERATION_AFTER_DISCOUNT_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_OPERATION_DENIED_IN_CURRENT_FFD {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_OPERATION_DENIED_IN_CURRENT_FFD", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_OPERATOR_LOGIN {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_OPERATOR_LOGIN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_OVERLAY_DATA_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_OVERLAY_DATA_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_PAID_NOT_REQUIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PAID_NOT_REQUIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_PAYMENTS_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PAYMENTS_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_PICTURE_NOT_CLOSED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PICTURE_NOT_CLOSED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_PICTURE_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PICTURE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_PICTURE_TOO_BIG {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PICTURE_TOO_BIG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_PORT_BUSY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PORT_BUSY", resourceCulture);
            }
        }
    }
}

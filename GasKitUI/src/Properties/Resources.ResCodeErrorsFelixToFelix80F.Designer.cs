namespace GasKitUI.Properties {
    internal partial class Resources {

        internal static string ResCode_res_err_Felix_NoChequePrinterConnection {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NoChequePrinterConnection", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NoDeviceForCurrentCommand {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NoDeviceForCurrentCommand", resourceCulture);
            }
        }

        internal static string ResCode_res_err_Felix_NoExternalDeviceConnection {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NoExternalDeviceConnection", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NoMoreReportElements {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NoMoreReportElements", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NonFiscalizedReg {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NonFiscalizedReg", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NoPaper {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NoPaper", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NoReports {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NoReports", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NoSuchChequeInKL {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NoSuchChequeInKL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NotEnoughCashInBox {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NotEnoughCashInBox", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NotEnoughMemory {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NotEnoughMemory", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NotFullyPaid {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NotFullyPaid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_Felix_PaymentsLessThanStorno {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_PaymentsLessThanStorno", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_PaymentSummOverflow {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_PaymentSummOverflow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_PDPrinterNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_PDPrinterNotReady", resourceCulture);
            }
        }

        internal static string ResCode_res_err_Felix_PortBusy {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_PortBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_PortUnavailable {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_PortUnavailable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_PreviousOperationDiscount {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_PreviousOperationDiscount", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_PrintingHeadOverheat {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_PrintingHeadOverheat", resourceCulture);
            }
        }

        internal static string ResCode_res_err_Felix_PrintInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_PrintInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_RecturnChequeOpen {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_RecturnChequeOpen", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ReportDone {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ReportDone", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ReportFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ReportFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_Felix_ReportPrinting {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ReportPrinting", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_SaleChequeOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_SaleChequeOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ShiftOpen {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ShiftOpen", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_SummLessThanNonCashPayments {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_SummLessThanNonCashPayments", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_TooManyReregisters {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_TooManyReregisters", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_TotalDampingRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_TotalDampingRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_TotalOverflow {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_TotalOverflow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_UnavailableAfterDiscount {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_UnavailableAfterDiscount", resourceCulture);
            }
        }

        internal static string ResCode_res_err_Felix_UnsupportedInCurrentMode {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_UnsupportedInCurrentMode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_UnsupportedInVersion {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_UnsupportedInVersion", resourceCulture);
            }
        }

        internal static string ResCode_res_err_Felix_WrongBarcode {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongBarcode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongDate {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongDate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongDiscount {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongDiscount", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongEndZoneNUmber {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongEndZoneNUmber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongFactoryNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongFactoryNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongFormat {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongFormat", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongLength {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongLength", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongLicenceNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongLicenceNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongPayType {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongPayType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongPictureNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongPictureNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongRegisterNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongRegisterNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongRegisterParam {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongRegisterParam", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongReportKind {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongReportKind", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongReportRange {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongReportRange", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongRouteNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongRouteNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongSection {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongSection", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongShift {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongShift", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongStartingZoneNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongStartingZoneNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongTableField {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongTableField", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongTableNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongTableNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongTableRow {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongTableRow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongTargetDevice {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongTargetDevice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongTariff {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongTariff", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongTariffKind {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongTariffKind", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrongTime {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrongTime", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_WrontOrderNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_WrontOrderNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ZeroPrice {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ZeroPrice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ZeroredCash {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ZeroredCash", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_ACUMULATED_LESS_THANT_RETURN_AMMOUNT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_ACUMULATED_LESS_THANT_RETURN_AMMOUNT", resourceCulture);
            }
        }
               
        internal static string ResCode_res_err_felix80f_BLOCKED_IN_INPUT_DATETIEM_MODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_BLOCKED_IN_INPUT_DATETIEM_MODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CANCELLING_CHEQUE_OPENED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CANCELLING_CHEQUE_OPENED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CANNOT_CANCEL_DISOUNT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CANNOT_CANCEL_DISOUNT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CANNOT_CLOSE_CHEQUE_BY_THIS_PAYMENT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CANNOT_CLOSE_CHEQUE_BY_THIS_PAYMENT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CASH_COUNTER_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CASH_COUNTER_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CHECK_CANCELLED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CHECK_CANCELLED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CHECK_DATE_TIME {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CHECK_DATE_TIME", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CHECK_OPENED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CHECK_OPENED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CHECK_SECTION_SUMM_LESS_THAT_STORNO_SUM {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CHECK_SECTION_SUMM_LESS_THAT_STORNO_SUM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CHECL_CLOSES {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CHECL_CLOSES", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CHEQUE_BUFFER_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CHEQUE_BUFFER_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CHEQUE_SUMMARY_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CHEQUE_SUMMARY_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_CLEARED_FR {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_CLEARED_FR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_COMMAND_BLOCKED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_COMMAND_BLOCKED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_COMMAND_CAN_NOT_BE_DONE_IN_CURRENT_MODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_COMMAND_CAN_NOT_BE_DONE_IN_CURRENT_MODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_COMMAND_FORBIDDEN_IN_SETTINGS_TABLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_COMMAND_FORBIDDEN_IN_SETTINGS_TABLE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_DATE_INPUT_CONFRIMATION_REQUIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_DATE_INPUT_CONFRIMATION_REQUIRED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_DISABLE_OF_CACHE_CONTROL_NOT_POSSIBLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_DISABLE_OF_CACHE_CONTROL_NOT_POSSIBLE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_DISCOUNT_IMPOSSIBLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_DISCOUNT_IMPOSSIBLE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_DISCOUNT_REPEAT_IMPOSSIBLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_DISCOUNT_REPEAT_IMPOSSIBLE", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_ENTRANCE_TO_MODE_BLOCKED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_ENTRANCE_TO_MODE_BLOCKED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_FISCAL_MEMORY_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_FISCAL_MEMORY_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_FISCAL_MEMORY_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_FISCAL_MEMORY_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_FR_BLOCKED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_FR_BLOCKED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_FR_MODULE_SWAP_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_FR_MODULE_SWAP_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_FR_NOT_FISCALIZED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_FR_NOT_FISCALIZED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_FULL_ZREPORT_REQUIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_FULL_ZREPORT_REQUIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_I2C_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_I2C_ERROR", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_INCOME_LESS_THAN_CHEQUE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCOME_LESS_THAN_CHEQUE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_AMMOUNT_OF_DISCOUNT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_AMMOUNT_OF_DISCOUNT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_COLUMNT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_COLUMNT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_COMMAND {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_COMMAND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_DATE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_DATE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_DIVIDER {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_DIVIDER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_FIELD_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_FIELD_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_FORMAT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_FORMAT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_INN {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_INN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_LENGTH {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_LENGTH", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_PASSWORD {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_PASSWORD", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_PASSWORD2 {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_PASSWORD2", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_PAYMENT_TYPE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_PAYMENT_TYPE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_PRICE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_PRICE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_PRODUCT_CODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_PRODUCT_CODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_REGISTER_NUMEBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_REGISTER_NUMEBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_RNM {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_RNM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_SECTION {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_SECTION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_SERIA_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_SERIA_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_SHIFT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_SHIFT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_TABLE_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_TABLE_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_TARGET_DEVICE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_TARGET_DEVICE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_TIME {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_TIME", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INCORRECT_TYPE_OF_REPORT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INCORRECT_TYPE_OF_REPORT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_INTERNAL_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_INTERNAL_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_KL_ZREPORT_REQUIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_KL_ZREPORT_REQUIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_MODE_NOT_ACTIVATED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_MODE_NOT_ACTIVATED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_MULTIPLICATION_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_MULTIPLICATION_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_MUST_BE_DEINITED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_MUST_BE_DEINITED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_NO_CONNCTION {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_NO_CONNCTION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_NO_CONNECTION_WITH_PRITNER {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_NO_CONNECTION_WITH_PRITNER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_NO_DATE_TO_PASS_TO_FR {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_NO_DATE_TO_PASS_TO_FR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_NO_GIVEN_CHEQUE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_NO_GIVEN_CHEQUE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_NO_MONEY_FOR_RETURN {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_NO_MONEY_FOR_RETURN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_NO_PAPER {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_NO_PAPER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_NO_RECORDS_ABOUT_CHEQUE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_NO_RECORDS_ABOUT_CHEQUE", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_NO_SALE_CONFIRMATION_OR_CANCEL {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_NO_SALE_CONFIRMATION_OR_CANCEL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_NO_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_NO_SERIAL_NUMBER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_NOT_ENOUGHT_AMOUNT_OF_PRODUCT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_NOT_ENOUGHT_AMOUNT_OF_PRODUCT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_OPERATION_NOT_POSSIBLE_AFTER_DISCOUNT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_OPERATION_NOT_POSSIBLE_AFTER_DISCOUNT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_OVERFLOW_OF_PAYMENTS {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_OVERFLOW_OF_PAYMENTS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_PRINT_BUFFER_OVERWFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_PRINT_BUFFER_OVERWFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_PRINTER_MECHANIC_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_PRINTER_MECHANIC_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_PRINTER_OVERHEAT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_PRINTER_OVERHEAT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_PROUDCT_DIDNT_SALE_VIA_CHECK {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_PROUDCT_DIDNT_SALE_VIA_CHECK", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_REPEAT_LAST_OPERATION_IMPOSSIBLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_REPEAT_LAST_OPERATION_IMPOSSIBLE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_REPORTS_ARE_ABSENT {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_REPORTS_ARE_ABSENT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_REREGISTRATIONS_NUMBER_EXCEDED {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_REREGISTRATIONS_NUMBER_EXCEDED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_RESERVED_18 {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED_18", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_RESERVED_32 {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED_32", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_RESERVED_33 {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED_33", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_felix80f_RESERVED_61 {
            get {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED_61", resourceCulture);
            }
        }
    }
}

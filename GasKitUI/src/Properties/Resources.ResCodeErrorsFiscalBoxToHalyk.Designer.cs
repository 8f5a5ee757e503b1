namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string ResCode_res_err_fiscal_box_ZREPORT_PARTITION_INVALID {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_ZREPORT_PARTITION_INVALID", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscal_box_ZREPORT_SPACE_IS_FULL {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_ZREPORT_SPACE_IS_FULL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_BALANCE_IS_NEGATIVE {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_BALANCE_IS_NEGATIVE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_CORE_IS_BLOCKED {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_CORE_IS_BLOCKED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_CORE_IS_NOT_ACTIVATED {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_CORE_IS_NOT_ACTIVATED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_DATETIME_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_DATETIME_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_FD_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_FD_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_FISCAL_MODULE_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_FISCAL_MODULE_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_FISCAL_MODULE_EXPIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_FISCAL_MODULE_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_FREE_PRINT_DISABLED {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_FREE_PRINT_DISABLED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_INVALID_BANK_RRN {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_INVALID_BANK_RRN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_INVALID_CONSUMER_CONTACT {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_INVALID_CONSUMER_CONTACT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_INVALID_COSTOM_MESSAGE {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_INVALID_COSTOM_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_INVALID_DOC {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_INVALID_DOC", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_INVALID_PRODUCT_CODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_INVALID_PRODUCT_CODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_KEYS_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_KEYS_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_OUT_OF_PAPER {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_OUT_OF_PAPER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_SHIFT_MUST_BE_CLOSED {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_SHIFT_MUST_BE_CLOSED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_SHIFT_MUST_BE_OPENED {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_SHIFT_MUST_BE_OPENED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_SHIFT_TOO_LONG {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_SHIFT_TOO_LONG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_UnknownError {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_UnknownError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fiscat_VALUE_IS_NEGATIVE {
            get {
                return ResourceManager.GetString("ResCode_res_err_fiscat_VALUE_IS_NEGATIVE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_fisal_m_error {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_fisal_m_error", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_fisc_amount_lim {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_fisc_amount_lim", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_fisc_m_cahnged {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_fisc_m_cahnged", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_fisc_m_missing {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_fisc_m_missing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_invalid_batch {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_invalid_batch", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_no_closed_batches {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_no_closed_batches", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_no_closed_batchinfos {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_no_closed_batchinfos", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_no_last_transaction {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_no_last_transaction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_not_closed_batch {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_not_closed_batch", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_not_registered {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_not_registered", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_register_batch {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_register_batch", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_rev_serv_unreachable {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_rev_serv_unreachable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_service_error {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_service_error", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fr_azry_unknown {
            get {
                return ResourceManager.GetString("ResCode_res_err_fr_azry_unknown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_AnswerParseFail {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_AnswerParseFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_BadChequeParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_BadChequeParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_BadChequeTemplate {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_BadChequeTemplate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_BadTimeError {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_BadTimeError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_CantPrintFreeReceipt {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_CantPrintFreeReceipt", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_ChargeIsNotSupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_ChargeIsNotSupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_ComError {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_ComError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_COMPortNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_COMPortNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_ComPortNotOpen {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_ComPortNotOpen", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_DrvLocked {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_DrvLocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_FailSum {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_FailSum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_IncorrectPayType {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_IncorrectPayType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_InitDriverFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_InitDriverFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_InvalidFiscalRegId {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_InvalidFiscalRegId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_InvalidMoneySum {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_InvalidMoneySum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_NoChequeTemplate {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_NoChequeTemplate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_NoSettingsFile {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_NoSettingsFile", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_NotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_NotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_ShiftAlreadyOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_ShiftAlreadyOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_UnexpectedValue {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_UnexpectedValue", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_UnknownError {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_UnknownError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_Unsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_Unsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fregdev_ZRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_fregdev_ZRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_frreceiptrinter_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_frreceiptrinter_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_BadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_BadConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_CommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_CommandUnsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_CouldNotCreateState {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_CouldNotCreateState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_CouldNotStartPump {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_CouldNotStartPump", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_FileStorageNotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_FileStorageNotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_InvalidDrvSpecificParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_InvalidDrvSpecificParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_InvalidFPumpId {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_InvalidFPumpId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_InvalidFTankId {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_InvalidFTankId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_InvalidNozzleNum {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_InvalidNozzleNum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_InvalidPumpState {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_InvalidPumpState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_InvalidTankState {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_InvalidTankState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_NoLevelMetersForChannel {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_NoLevelMetersForChannel", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_PumpAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_PumpAgentNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_PumpManagerPaused {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_PumpManagerPaused", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_SystemError {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_SystemError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_TankAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_TankAgentNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_TankManagerPaused {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_TankManagerPaused", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fuel_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_fuel_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_ComPortError {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_ComPortError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_DeviceError {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_DeviceError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_ExFuncUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_ExFuncUnsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_Finalized {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_Finalized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_FuelVolumeTooLow {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_FuelVolumeTooLow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_InvalidAddress {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_InvalidAddress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_InvalidCOMPort {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_InvalidCOMPort", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_InvalidNozzleNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_InvalidNozzleNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_InvalidPumpID {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_InvalidPumpID", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_InvalidSensorID {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_InvalidSensorID", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_InvalidTankID {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_InvalidTankID", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_ModbusTcpAlreadyConnected {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_ModbusTcpAlreadyConnected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_ModbusTcpAnswerError {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_ModbusTcpAnswerError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_ModbusTcpBusy {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_ModbusTcpBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_ModbusTcpDisconnected {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_ModbusTcpDisconnected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_ModbusTcpFormRequestError {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_ModbusTcpFormRequestError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_ModbusTcpNotConnected {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_ModbusTcpNotConnected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_ModbusTcpParseAnswerFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_ModbusTcpParseAnswerFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_ModbusTcpRequestFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_ModbusTcpRequestFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_SystemFatalError {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_SystemFatalError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_Undefined {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_Undefined", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_UninitializedCOMPort {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_UninitializedCOMPort", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_UninitializedFP {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_UninitializedFP", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_fueldev_WrongProtocol {
            get {
                return ResourceManager.GetString("ResCode_res_err_fueldev_WrongProtocol", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_AgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_AgentNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_Busy {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_Busy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_CommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_CommandUnsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_DashboardDisabled {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_DashboardDisabled", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_DeviceCheckBusy {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_DeviceCheckBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_GateProviderPaused {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_GateProviderPaused", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_GkAutoUpdaterFinalized {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_GkAutoUpdaterFinalized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_InvalidJobId {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_InvalidJobId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_InvalidMobilePayTransportId {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_InvalidMobilePayTransportId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_InvalidTransactionJobId {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_InvalidTransactionJobId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_LicenceNotValid {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_LicenceNotValid", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_MobilePayTransportAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_MobilePayTransportAgentNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_NoSettingsFile {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_NoSettingsFile", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_NotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_NotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_TransactionFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_TransactionFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gate_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_gate_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gkterminal_AppNotInit {
            get {
                return ResourceManager.GetString("ResCode_res_err_gkterminal_AppNotInit", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gkterminal_AuthorizationErr {
            get {
                return ResourceManager.GetString("ResCode_res_err_gkterminal_AuthorizationErr", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gkterminal_BillAcceptorResetEvent {
            get {
                return ResourceManager.GetString("ResCode_res_err_gkterminal_BillAcceptorResetEvent", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gkterminal_EngineNotInit {
            get {
                return ResourceManager.GetString("ResCode_res_err_gkterminal_EngineNotInit", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gkterminal_NoConnect {
            get {
                return ResourceManager.GetString("ResCode_res_err_gkterminal_NoConnect", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gkterminal_NotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_gkterminal_NotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gkterminal_OrganizerNotReadyForReconfigure {
            get {
                return ResourceManager.GetString("ResCode_res_err_gkterminal_OrganizerNotReadyForReconfigure", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gkterminal_ReconfigureStop {
            get {
                return ResourceManager.GetString("ResCode_res_err_gkterminal_ReconfigureStop", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gkterminal_TimeoutWaitPrinting {
            get {
                return ResourceManager.GetString("ResCode_res_err_gkterminal_TimeoutWaitPrinting", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_gkterminal_Unknown {
            get {
                return ResourceManager.GetString("ResCode_res_err_gkterminal_Unknown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_ActivationManagerBusy {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_ActivationManagerBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_Finalized {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_Finalized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_GuardantNoWritingOperationInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_GuardantNoWritingOperationInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_GuardantWorkThreadStopped {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_GuardantWorkThreadStopped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_GuardantWriteFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_GuardantWriteFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_GuardantWritingAlreadyInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_GuardantWritingAlreadyInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_LicenceNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_LicenceNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_ProhibitedByLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_ProhibitedByLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_guard_WaitingTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_guard_WaitingTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_ABORTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_ABORTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_CANCELED_BY_USER {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_CANCELED_BY_USER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_CONNECT {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_CONNECT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_HAS_VOIDED {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_HAS_VOIDED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_HOST_REJECT {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_HOST_REJECT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_INVALID_REQUEST_DATA {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_INVALID_REQUEST_DATA", resourceCulture);
            }
        }
    }
}

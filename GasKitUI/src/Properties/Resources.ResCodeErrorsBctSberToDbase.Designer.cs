namespace GasKitUI.Properties {
    internal partial class Resources {

        internal static string ResCode_res_err_bct_sber_Err921 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err921", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err922 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err922", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err923 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err923", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err924 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err924", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err925 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err925", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err926 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err926", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err927 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err927", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err928 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err928", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err929 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err929", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err930 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err930", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err931 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err931", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err932 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err932", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err933 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err933", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_Err99 {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_Err99", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bct_sber_InvalidOperation {
            get {
                return ResourceManager.GetString("ResCode_res_err_bct_sber_InvalidOperation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_CANCEL_OPERATION {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_CANCEL_OPERATION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_CONFIG_ERROR_DEVICES {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_CONFIG_ERROR_DEVICES", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_CONFIG_ERROR_DUBLCOMPORTS {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_CONFIG_ERROR_DUBLCOMPORTS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_CONFIG_ERROR_FORMAT {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_CONFIG_ERROR_FORMAT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_CONFIG_ERROR_GUI {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_CONFIG_ERROR_GUI", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_CONFIG_ERROR_LOG {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_CONFIG_ERROR_LOG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_CONFIG_ERROR_OUTPUT {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_CONFIG_ERROR_OUTPUT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_CONFIG_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_CONFIG_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_ERROR_CONNECT {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_ERROR_CONNECT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_LOG_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_LOG_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_PRINT_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_PRINT_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_REQUEST_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_REQUEST_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_SYSTEM_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_SYSTEM_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_TIMEOUT {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_TRANS_CANCELED {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_TRANS_CANCELED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_TRANS_DECLINED {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_TRANS_DECLINED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_TRANS_NO_CONNECTION {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_TRANS_NO_CONNECTION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_TRANS_UNCLEAR {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_TRANS_UNCLEAR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bctinpas_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_bctinpas_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_AgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_AgentNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_BufferTooSmall {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_BufferTooSmall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_CouldNotSendWithAck {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_CouldNotSendWithAck", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureAligningMotor {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureAligningMotor", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureBootRom {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureBootRom", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureCapacitanceCanalFailure {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureCapacitanceCanalFailure", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureCashBoxNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureCashBoxNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureExternalRom {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureExternalRom", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureFeedMotor {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureFeedMotor", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureFeedMotorSpeed {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureFeedMotorSpeed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureMagnaticCanalFailure {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureMagnaticCanalFailure", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureOpticCanalFailure {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureOpticCanalFailure", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureRom {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureRom", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureRomWriting {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureRomWriting", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureStackMotor {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureStackMotor", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureUnknown {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureUnknown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_FailureValidatorHeadRemove {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_FailureValidatorHeadRemove", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InitDriverFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InitDriverFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InternalError {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InternalError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidBillAcceptorId {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidBillAcceptorId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidCommand {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidCommand", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidCommandEcho {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidCommandEcho", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidCommandResponse {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidCommandResponse", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidComPortBaudRate {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidComPortBaudRate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidComPortNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidComPortNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidDemonination {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidDemonination", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidNak {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidNak", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidRequestResponse {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidRequestResponse", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_InvalidResponseCrc {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_InvalidResponseCrc", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_NotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_NotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_OpenPortFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_OpenPortFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_ReadDataFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_ReadDataFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_SendDataFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_SendDataFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_StatusErrorCheated {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_StatusErrorCheated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_StatusErrorCommunication {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_StatusErrorCommunication", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_StatusErrorJamInAcceptor {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_StatusErrorJamInAcceptor", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_StatusErrorJamInStacker {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_StatusErrorJamInStacker", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_StatusErrorPause {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_StatusErrorPause", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_StatusErrorStackerFull {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_StatusErrorStackerFull", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_StatusErrorStackerOpen {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_StatusErrorStackerOpen", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_StatusErrorUnknown {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_StatusErrorUnknown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_Unknown {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_Unknown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_billacceptor_WaitAnswerTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_billacceptor_WaitAnswerTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cardreader_BadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_cardreader_BadConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cardreader_CommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_cardreader_CommandUnsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cardreader_InitDriverFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_cardreader_InitDriverFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cardreader_InvalidCardReaderId {
            get {
                return ResourceManager.GetString("ResCode_res_err_cardreader_InvalidCardReaderId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cardreader_KbdHookInvalidVersion {
            get {
                return ResourceManager.GetString("ResCode_res_err_cardreader_KbdHookInvalidVersion", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cardreader_KbdHookLoadFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_cardreader_KbdHookLoadFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cardreader_KbdHookNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_cardreader_KbdHookNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cardreader_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_cardreader_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cardreader_Undefined {
            get {
                return ResourceManager.GetString("ResCode_res_err_cardreader_Undefined", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cardreader_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_cardreader_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_ActionFailedByShiftOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_ActionFailedByShiftOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_AgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_AgentNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_BadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_BadConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_CanOnlyCreateOneModule {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_CanOnlyCreateOneModule", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_CommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_CommandUnsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_ConfigNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_ConfigNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_ConfigNotStarted {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_ConfigNotStarted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_ConfigNotValidated {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_ConfigNotValidated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_ConfiguratorBusy {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_ConfiguratorBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_ConfiguratorNotActive {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_ConfiguratorNotActive", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_demo_fuel_limit_exceeded {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_demo_fuel_limit_exceeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_ForeignConfigSession {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_ForeignConfigSession", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_IncorrectModuleType {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_IncorrectModuleType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_ManagerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_ManagerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_ModuleNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_ModuleNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_NoChanges {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_NoChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_NoComment {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_NoComment", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_NoTransaction {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_NoTransaction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_ProviderStopped {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_ProviderStopped", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_TransactionInProgress {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_TransactionInProgress", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_WrongId {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_WrongId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cfg_YouOnlyChangeModuleTypeOnce {
            get {
                return ResourceManager.GetString("ResCode_res_err_cfg_YouOnlyChangeModuleTypeOnce", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_cli_ConsumerConfigNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_cli_ConsumerConfigNotSet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_ActivationManagerBusy {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_ActivationManagerBusy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_AgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_AgentNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_Busy {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_Busy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_EmptyConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_EmptyConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_FileStorageFinalized {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_FileStorageFinalized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_FileStorageNotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_FileStorageNotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_FileStorageNotWorkable {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_FileStorageNotWorkable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_Finalized {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_Finalized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_InvalidConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_InvalidConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_InvalidWorkDir {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_InvalidWorkDir", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_NoData {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_NoData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_NotImplemented {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_NotImplemented", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_ResourceNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_ResourceNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_common_WaitingTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_common_WaitingTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_CRITICAL_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_CRITICAL_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_AccessCheckerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_AccessCheckerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_ActionFalied {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_ActionFalied", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_AgentNoDictBarcodes {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_AgentNoDictBarcodes", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_AgentNoDictCountries {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_AgentNoDictCountries", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_AgentNoDictDepartments {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_AgentNoDictDepartments", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_AgentNoDictNodes {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_AgentNoDictNodes", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_AgentNoDictUnits {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_AgentNoDictUnits", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_AgentNoGoodsDicts {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_AgentNoGoodsDicts", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_AgentNoGoodsList {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_AgentNoGoodsList", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_AgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_AgentNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_ArchiveNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_ArchiveNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_CantModifyReadonlyDB {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_CantModifyReadonlyDB", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_CommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_CommandUnsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_DbIntegrityCheckFalied {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_DbIntegrityCheckFalied", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_Finalized {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_Finalized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_GateUnreachable {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_GateUnreachable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_BradetoNotConfigured {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_BradetoNotConfigured", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_BradetoNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_BradetoNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_BradetoProhibitedByLicSupportExpired {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_BradetoProhibitedByLicSupportExpired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_GoodsNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_GoodsNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_IncorrectDBFileSignature {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_IncorrectDBFileSignature", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidCountriesDocumentId {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidCountriesDocumentId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidDepartmentsDocumentId {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidDepartmentsDocumentId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidEditGoodsDocumentId {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidEditGoodsDocumentId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dbase_InvalidGoodsListDocumentId {
            get {
                return ResourceManager.GetString("ResCode_res_err_dbase_InvalidGoodsListDocumentId", resourceCulture);
            }
        }
    }
}

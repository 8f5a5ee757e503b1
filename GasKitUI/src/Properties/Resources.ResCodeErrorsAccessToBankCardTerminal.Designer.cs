namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string ResCode_0 {
            get {
                return ResourceManager.GetString("ResCode_0", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_AgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_AgentNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_CantUnpack {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_CantUnpack", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_CommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_CommandUnsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_EmptyPassword {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_EmptyPassword", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_InvalidPassword {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_InvalidPassword", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_InvalidScancodes {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_InvalidScancodes", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_InvalidToken {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_InvalidToken", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_InvalidUserData {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_InvalidUserData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_InvalidUserId {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_InvalidUserId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_NotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_NotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_TokenNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_TokenNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_access_UserNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_access_UserNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_arcus2_CRASHED {
            get {
                return ResourceManager.GetString("ResCode_res_err_arcus2_CRASHED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_arcus2_TRANSACTION_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_arcus2_TRANSACTION_FAILED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_BroadcastClientStartFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_BroadcastClientStartFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_BroadcastServerStartFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_BroadcastServerStartFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_InvalidConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_InvalidConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_InvalidModule {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_InvalidModule", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_InvalidPacket {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_InvalidPacket", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_ModuleNotConfigured {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_ModuleNotConfigured", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_ModuleNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_ModuleNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_ModulesProviderNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_ModulesProviderNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_ProtocolDataInvalid {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_ProtocolDataInvalid", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_TestConfigAbsent {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_TestConfigAbsent", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_authoriz_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_authoriz_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_autotest_InvalidConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_autotest_InvalidConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_autotest_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_autotest_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_autoUpdate_CouldnotDownload {
            get {
                return ResourceManager.GetString("ResCode_res_err_autoUpdate_CouldnotDownload", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_autoUpdate_CouldnotInstall {
            get {
                return ResourceManager.GetString("ResCode_res_err_autoUpdate_CouldnotInstall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_autoUpdate_Finalized {
            get {
                return ResourceManager.GetString("ResCode_res_err_autoUpdate_Finalized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_autoUpdate_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_autoUpdate_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_autoUpdate_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_autoUpdate_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_autoUpdate_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_autoUpdate_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_autoUpdate_WaitingTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_autoUpdate_WaitingTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_AlreadySertifed {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_AlreadySertifed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_AmountOverflow_Cash {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_AmountOverflow_Cash", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_AmountOverflow_Comission {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_AmountOverflow_Comission", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_AmountOverflow_DayTotal {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_AmountOverflow_DayTotal", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_AmountOverflow_Other {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_AmountOverflow_Other", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_AmountOverflow_ReceiptItem {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_AmountOverflow_ReceiptItem", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_AmountOverflow_ReceiptTotal {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_AmountOverflow_ReceiptTotal", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_AmountOverflow_Total {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_AmountOverflow_Total", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_AmountTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_AmountTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_BadState {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_BadState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_CmdTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_CmdTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_Common_CRITICAL_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_Common_CRITICAL_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_Common_EXCEPTION {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_Common_EXCEPTION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_Common_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_Common_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_Common_LoadDLL {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_Common_LoadDLL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_Common_Nesting {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_Common_Nesting", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_Common_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_Common_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_Common_UNEXPECTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_Common_UNEXPECTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_Common_Unknown {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_Common_Unknown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_Common_USER_BREAK {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_Common_USER_BREAK", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DepArtIndexAlreadyExist {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DepArtIndexAlreadyExist", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_AbsentADDPOSFIELD {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_AbsentADDPOSFIELD", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_AbsentPayType {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_AbsentPayType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_AlreadyLoaded {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_AlreadyLoaded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_DocAlreadyOpenned {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_DocAlreadyOpenned", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_DocNotOpenned {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_DocNotOpenned", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_FieldNumIncorrect {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_FieldNumIncorrect", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_FieldTypeIncorrect {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_FieldTypeIncorrect", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_InvalidFormat {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_InvalidFormat", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_InvalidPort {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_InvalidPort", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_InvalidRecvBCC {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_InvalidRecvBCC", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_InvalidSymbol {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_InvalidSymbol", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_Memory {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_Memory", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_NotLoaded {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_NotLoaded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_NotPlugged {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_NotPlugged", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_OpenFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_OpenFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_PayTypeLimit {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_PayTypeLimit", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_ReceiveError {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_ReceiveError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_SendError {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_SendError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DLL_Sequence {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DLL_Sequence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_DocOverflow {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_DocOverflow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EJ_InvalidState {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EJ_InvalidState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EJ_PrintRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EJ_PrintRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_ActivationCountExpire {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_ActivationCountExpire", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_ControllerMissing {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_ControllerMissing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_DataMissing {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_DataMissing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_DataNotSyncronized {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_DataNotSyncronized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_Expire {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_Expire", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_Failed {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_Failed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_IncorrectAnswer {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_IncorrectAnswer", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_InvalidAnswerBCC {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_InvalidAnswerBCC", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_InvalidCommand {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_InvalidCommand", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_InvalidCommandBCC {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_InvalidCommandBCC", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_InvalidState {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_InvalidState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_InvalidTime {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_InvalidTime", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_NoRoom {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_NoRoom", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_Overflow {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_Overflow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_RecvTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_RecvTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_RIK_Failed {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_RIK_Failed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_EKL_SendTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_EKL_SendTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_FiscalMemoryFull {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_FiscalMemoryFull", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_FlashFail {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_FlashFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_FldOutOfRange {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_FldOutOfRange", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_FRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_FRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_IncorrectDocState {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_IncorrectDocState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_IncorrectStartSymbol {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_IncorrectStartSymbol", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InitializationRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InitializationRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_Invalid70Buffer {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_Invalid70Buffer", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidBCC {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidBCC", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidCmdStructure {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidCmdStructure", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidCommand {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidCommand", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidDate {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidDate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidDepArtIndex {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidDepArtIndex", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidFiscalDate {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidFiscalDate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidFld {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidFld", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidGField {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidGField", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidInspPassword {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidInspPassword", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidOfPaymentIndex {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidOfPaymentIndex", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidOperation {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidOperation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidPassword {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidPassword", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidPayType {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidPayType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidPrinterState {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidPrinterState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_InvalidTime {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_InvalidTime", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_NegativeDayTotal {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_NegativeDayTotal", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_NegativeInCash {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_NegativeInCash", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_NegativeOperCounter {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_NegativeOperCounter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_NoEmptyDepart {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_NoEmptyDepart", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_NoMoreFiscalizations {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_NoMoreFiscalizations", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_NoRoomForDepArt {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_NoRoomForDepArt", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_OutOfPaper {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_OutOfPaper", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_OutRequiredFld {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_OutRequiredFld", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_PrintEJournalRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_PrintEJournalRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_PrinterConnectError {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_PrinterConnectError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_PrinterNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_PrinterNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_PrinterTimeOut {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_PrinterTimeOut", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_RegGetErr {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_RegGetErr", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_RegTimeOut {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_RegTimeOut", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_SertificationRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_SertificationRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_ShiftAlreadyOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_ShiftAlreadyOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_ShiftOpenRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_ShiftOpenRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_SlipTimeOut {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_SlipTimeOut", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_StartRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_StartRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_StringTooLarge {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_StringTooLarge", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_TooLargeTime {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_TooLargeTime", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_WinErr {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_WinErr", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_WinErr_InvalidPortName {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_WinErr_InvalidPortName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_WinErr_PortAccessError {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_WinErr_PortAccessError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_WinErr_PortNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_WinErr_PortNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_WinErr_ReceiveTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_WinErr_ReceiveTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_WinErr_SendTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_WinErr_SendTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Azimuth_ZRequired {
            get {
                return ResourceManager.GetString("ResCode_res_err_Azimuth_ZRequired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bankcardterminal_AlreadyInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_bankcardterminal_AlreadyInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bankcardterminal_BadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_bankcardterminal_BadConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bankcardterminal_Busy {
            get {
                return ResourceManager.GetString("ResCode_res_err_bankcardterminal_Busy", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_bankcardterminal_CantAuthorizeCard {
            get {
                return ResourceManager.GetString("ResCode_res_err_bankcardterminal_CantAuthorizeCard", resourceCulture);
            }
        }
    }
}

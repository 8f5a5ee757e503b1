namespace GasKitUI.Properties {
    /// <summary>
    ///   Класс ресурса со строгим typing для поиска локализованных строк и т.д.
    /// </summary>
    internal partial class Resources {

        internal static string ResCode_res_warning_ui_ItemToRemoveNotSelected {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_ItemToRemoveNotSelected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_ui_ModuleAppVerIncorrect {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_ModuleAppVerIncorrect", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_ui_ModuleSettingsFailed {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_ModuleSettingsFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_ui_NoChanges {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_NoChanges", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_ui_RestoreFromArchiveOnlyByConfifurator {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_RestoreFromArchiveOnlyByConfifurator", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_ui_ScreenWithSameParamsAlreadyOpen {
            get {
                return ResourceManager.GetString("ResCode_res_warning_ui_ScreenWithSameParamsAlreadyOpen", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_uniteller_CardCapturedByProcessing {
            get {
                return ResourceManager.GetString("ResCode_res_warning_uniteller_CardCapturedByProcessing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_uniteller_CardExpired {
            get {
                return ResourceManager.GetString("ResCode_res_warning_uniteller_CardExpired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_uniteller_CardExpiredNeedToHold {
            get {
                return ResourceManager.GetString("ResCode_res_warning_uniteller_CardExpiredNeedToHold", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_uniteller_InsufficentFunds {
            get {
                return ResourceManager.GetString("ResCode_res_warning_uniteller_InsufficentFunds", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_uniteller_PincodeEntriesExceeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_uniteller_PincodeEntriesExceeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_uniteller_SomeErrorBankNeedsToResolve {
            get {
                return ResourceManager.GetString("ResCode_res_warning_uniteller_SomeErrorBankNeedsToResolve", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_uniteller_SummLimitExceeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_uniteller_SummLimitExceeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_uniteller_TransactionLimitExceeded {
            get {
                return ResourceManager.GetString("ResCode_res_warning_uniteller_TransactionLimitExceeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_uniteller_WrongPinCode {
            get {
                return ResourceManager.GetString("ResCode_res_warning_uniteller_WrongPinCode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_warning_validator_ConfigHasWarnings {
            get {
                return ResourceManager.GetString("ResCode_res_warning_validator_ConfigHasWarnings", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_DontUse {
            get {
                return ResourceManager.GetString("SankiHubPorts_DontUse", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port1 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port1", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port10 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port10", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port11 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port11", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port12 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port12", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port13 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port13", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port14 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port14", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port15 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port15", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port16 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port16", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port2 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port2", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port3 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port3", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port4 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port4", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port5 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port5", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port6 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port6", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port7 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port7", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port8 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port8", resourceCulture);
            }
        }
        
        internal static string SankiHubPorts_Port9 {
            get {
                return ResourceManager.GetString("SankiHubPorts_Port9", resourceCulture);
            }
        }
        
        internal static string ShiftDisplayName_CurrentShift {
            get {
                return ResourceManager.GetString("ShiftDisplayName_CurrentShift", resourceCulture);
            }
        }
        
        internal static string ShiftDisplayName_Shift {
            get {
                return ResourceManager.GetString("ShiftDisplayName_Shift", resourceCulture);
            }
        }
        
        internal static string StatusKinds_CountriesStatus {
            get {
                return ResourceManager.GetString("StatusKinds_CountriesStatus", resourceCulture);
            }
        }
        
        internal static string StatusKinds_DepartmentsStatus {
            get {
                return ResourceManager.GetString("StatusKinds_DepartmentsStatus", resourceCulture);
            }
        }
        
        internal static string StatusKinds_DocActivationStatus {
            get {
                return ResourceManager.GetString("StatusKinds_DocActivationStatus", resourceCulture);
            }
        }
        
        internal static string StatusKinds_GngDocsStatus {
            get {
                return ResourceManager.GetString("StatusKinds_GngDocsStatus", resourceCulture);
            }
        }
        
        internal static string StatusKinds_GoodsListStatus {
            get {
                return ResourceManager.GetString("StatusKinds_GoodsListStatus", resourceCulture);
            }
        }
        
        internal static string StatusKinds_NodesStatus {
            get {
                return ResourceManager.GetString("StatusKinds_NodesStatus", resourceCulture);
            }
        }
        
        internal static string StatusKinds_SalesListStatus {
            get {
                return ResourceManager.GetString("StatusKinds_SalesListStatus", resourceCulture);
            }
        }
        
        internal static string StatusKinds_UnitsStatus {
            get {
                return ResourceManager.GetString("StatusKinds_UnitsStatus", resourceCulture);
            }
        }
        
        internal static string StatusKinds_Unknown {
            get {
                return ResourceManager.GetString("StatusKinds_Unknown", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string TActivationKinds_AKChooseByCard {
            get {
                return ResourceManager.GetString("TActivationKinds_AKChooseByCard", resourceCulture);
            }
        }
        
        internal static string TActivationKinds_AKChooseManual {
            get {
                return ResourceManager.GetString("TActivationKinds_AKChooseManual", resourceCulture);
            }
        }
        
        internal static string TActivationKinds_AKServiceNoChoose {
            get {
                return ResourceManager.GetString("TActivationKinds_AKServiceNoChoose", resourceCulture);
            }
        }
        
        internal static string TActivationKinds_AKUndefined {
            get {
                return ResourceManager.GetString("TActivationKinds_AKUndefined", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMAborted {
            get {
                return ResourceManager.GetString("TActivationState_SCGMAborted", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMAborting {
            get {
                return ResourceManager.GetString("TActivationState_SCGMAborting", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMActivatorDataExchange {
            get {
                return ResourceManager.GetString("TActivationState_SCGMActivatorDataExchange", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMHandlingAnswer {
            get {
                return ResourceManager.GetString("TActivationState_SCGMHandlingAnswer", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMIdle {
            get {
                return ResourceManager.GetString("TActivationState_SCGMIdle", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMInitializing {
            get {
                return ResourceManager.GetString("TActivationState_SCGMInitializing", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMManualActivateRequestPreparing {
            get {
                return ResourceManager.GetString("TActivationState_SCGMManualActivateRequestPreparing", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMManualActivateResponseAppling {
            get {
                return ResourceManager.GetString("TActivationState_SCGMManualActivateResponseAppling", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMManualOnlineCheckRequestPreparing {
            get {
                return ResourceManager.GetString("TActivationState_SCGMManualOnlineCheckRequestPreparing", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMManualOnlineCheckResponseAppling {
            get {
                return ResourceManager.GetString("TActivationState_SCGMManualOnlineCheckResponseAppling", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMNotReady {
            get {
                return ResourceManager.GetString("TActivationState_SCGMNotReady", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMPreparingActivateRequestData {
            get {
                return ResourceManager.GetString("TActivationState_SCGMPreparingActivateRequestData", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMPreparingOnlineCheck {
            get {
                return ResourceManager.GetString("TActivationState_SCGMPreparingOnlineCheck", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMStarting {
            get {
                return ResourceManager.GetString("TActivationState_SCGMStarting", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMUndefined {
            get {
                return ResourceManager.GetString("TActivationState_SCGMUndefined", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMWaitingManualActivateResponse {
            get {
                return ResourceManager.GetString("TActivationState_SCGMWaitingManualActivateResponse", resourceCulture);
            }
        }
        
        internal static string TActivationState_SCGMWaitingManualOnlineCheckResponse {
            get {
                return ResourceManager.GetString("TActivationState_SCGMWaitingManualOnlineCheckResponse", resourceCulture);
            }
        }
        
        internal static string TAlarmLevelControlKind_AlarmLevelControlWithProhibit {
            get {
                return ResourceManager.GetString("TAlarmLevelControlKind_AlarmLevelControlWithProhibit", resourceCulture);
            }
        }
        
        internal static string TAlarmLevelControlKind_AlarmLevelControlWithWarning {
            get {
                return ResourceManager.GetString("TAlarmLevelControlKind_AlarmLevelControlWithWarning", resourceCulture);
            }
        }
        
        internal static string TAlarmLevelControlKind_NoAlarmLevelControl {
            get {
                return ResourceManager.GetString("TAlarmLevelControlKind_NoAlarmLevelControl", resourceCulture);
            }
        }
        
        internal static string TAlarmLevelControlKind_UndefinedAlarmLevelControl {
            get {
                return ResourceManager.GetString("TAlarmLevelControlKind_UndefinedAlarmLevelControl", resourceCulture);
            }
        }
        
        internal static string TankTechnicalInfoRowHeaders_AlarmVolume {
            get {
                return ResourceManager.GetString("TankTechnicalInfoRowHeaders_AlarmVolume", resourceCulture);
            }
        }
        
        internal static string TankTechnicalInfoRowHeaders_FreeSpace {
            get {
                return ResourceManager.GetString("TankTechnicalInfoRowHeaders_FreeSpace", resourceCulture);
            }
        }
        
        internal static string TankTechnicalInfoRowHeaders_FuelPrognosis {
            get {
                return ResourceManager.GetString("TankTechnicalInfoRowHeaders_FuelPrognosis", resourceCulture);
            }
        }
        
        internal static string TankTechnicalInfoRowHeaders_IsLockedWhenAlarmLevel {
            get {
                return ResourceManager.GetString("TankTechnicalInfoRowHeaders_IsLockedWhenAlarmLevel", resourceCulture);
            }
        }
        
        internal static string TankTechnicalInfoRowHeaders_MaxLevel {
            get {
                return ResourceManager.GetString("TankTechnicalInfoRowHeaders_MaxLevel", resourceCulture);
            }
        }
        
        internal static string TankTechnicalInfoRowHeaders_MaxVolume {
            get {
                return ResourceManager.GetString("TankTechnicalInfoRowHeaders_MaxVolume", resourceCulture);
            }
        }
        
        internal static string TankTechnicalInfoRowHeaders_MinLevel {
            get {
                return ResourceManager.GetString("TankTechnicalInfoRowHeaders_MinLevel", resourceCulture);
            }
        }
        
        internal static string TankTechnicalInfoRowHeaders_MinVolume {
            get {
                return ResourceManager.GetString("TankTechnicalInfoRowHeaders_MinVolume", resourceCulture);
            }
        }
        
        internal static string TankTechnicalInfoRowHeaders_Undefined {
            get {
                return ResourceManager.GetString("TankTechnicalInfoRowHeaders_Undefined", resourceCulture);
            }
        }
        
        internal static string TAzt20ControllerKind_Azt20Controller_AGAT {
            get {
                return ResourceManager.GetString("TAzt20ControllerKind_Azt20Controller_AGAT", resourceCulture);
            }
        }
        
        internal static string TAzt20ControllerKind_Azt20Controller_ECO_AMSY {
            get {
                return ResourceManager.GetString("TAzt20ControllerKind_Azt20Controller_ECO_AMSY", resourceCulture);
            }
        }
        
        internal static string TAzt20ControllerKind_Azt20Controller_ETST {
            get {
                return ResourceManager.GetString("TAzt20ControllerKind_Azt20Controller_ETST", resourceCulture);
            }
        }
        
        internal static string TAzt20ControllerKind_Azt20Controller_GRANIT {
            get {
                return ResourceManager.GetString("TAzt20ControllerKind_Azt20Controller_GRANIT", resourceCulture);
            }
        }
        
        internal static string TAzt20ControllerKind_Azt20Controller_KARAT {
            get {
                return ResourceManager.GetString("TAzt20ControllerKind_Azt20Controller_KARAT", resourceCulture);
            }
        }
        
        internal static string TAzt20ControllerKind_Azt20Controller_TOPAZ {
            get {
                return ResourceManager.GetString("TAzt20ControllerKind_Azt20Controller_TOPAZ", resourceCulture);
            }
        }
        
        internal static string TAzt20ControllerKind_Azt20Controller_TOPAZ_METAN {
            get {
                return ResourceManager.GetString("TAzt20ControllerKind_Azt20Controller_TOPAZ_METAN", resourceCulture);
            }
        }
        
        internal static string TAzt20ControllerKind_Azt20Controller_UTRK_11_3М {
            get {
                return ResourceManager.GetString("TAzt20ControllerKind_Azt20Controller_UTRK_11_3М", resourceCulture);
            }
        }
        
        internal static string TAzt20Rounding_ROUND_ABOVE {
            get {
                return ResourceManager.GetString("TAzt20Rounding_ROUND_ABOVE", resourceCulture);
            }
        }
        
        internal static string TAzt20Rounding_ROUND_BELOW {
            get {
                return ResourceManager.GetString("TAzt20Rounding_ROUND_BELOW", resourceCulture);
            }
        }
        
        internal static string TAzt20Rounding_ROUND_DISABLE {
            get {
                return ResourceManager.GetString("TAzt20Rounding_ROUND_DISABLE", resourceCulture);
            }
        }
        
        internal static string TAzt20Rounding_ROUND_MATH {
            get {
                return ResourceManager.GetString("TAzt20Rounding_ROUND_MATH", resourceCulture);
            }
        }
        
        internal static string TAzt20Rounding_ROUND_TOPAZ_DOWN {
            get {
                return ResourceManager.GetString("TAzt20Rounding_ROUND_TOPAZ_DOWN", resourceCulture);
            }
        }
        
        internal static string TAzt20Rounding_ROUND_TOPAZ_UP {
            get {
                return ResourceManager.GetString("TAzt20Rounding_ROUND_TOPAZ_UP", resourceCulture);
            }
        }
        
        internal static string TBankCardAuthorizationProgressStates_BankCardAuthorizationComplete {
            get {
                return ResourceManager.GetString("TBankCardAuthorizationProgressStates_BankCardAuthorizationComplete", resourceCulture);
            }
        }
        
        internal static string TBankCardAuthorizationProgressStates_BankCardAuthorizationFailed {
            get {
                return ResourceManager.GetString("TBankCardAuthorizationProgressStates_BankCardAuthorizationFailed", resourceCulture);
            }
        }
        
        internal static string TBankCardAuthorizationProgressStates_BankCardAuthorizationIdle {
            get {
                return ResourceManager.GetString("TBankCardAuthorizationProgressStates_BankCardAuthorizationIdle", resourceCulture);
            }
        }
        
        internal static string TBankCardAuthorizationProgressStates_BankCardAuthorizationInProgress {
            get {
                return ResourceManager.GetString("TBankCardAuthorizationProgressStates_BankCardAuthorizationInProgress", resourceCulture);
            }
        }
        
        internal static string TBankCardAuthorizationProgressStates_BankCardAuthorizationNeedCardInsert {
            get {
                return ResourceManager.GetString("TBankCardAuthorizationProgressStates_BankCardAuthorizationNeedCardInsert", resourceCulture);
            }
        }
        
        internal static string TBankCardAuthorizationProgressStates_BankCardAuthorizationPinCodeInput {
            get {
                return ResourceManager.GetString("TBankCardAuthorizationProgressStates_BankCardAuthorizationPinCodeInput", resourceCulture);
            }
        }

        internal static string TBankCardAuthorizationProgressStates_BankCardAuthorizationQRCodeView {
            get {
                return ResourceManager.GetString("TBankCardAuthorizationProgressStates_BankCardAuthorizationQRCodeView", resourceCulture);
            }
        }

        internal static string TBankCardAuthorizationProgressStates_BankCardAuthorizationStarting {
            get {
                return ResourceManager.GetString("TBankCardAuthorizationProgressStates_BankCardAuthorizationStarting", resourceCulture);
            }
        }
        
        internal static string TBankCardAuthorizationProgressStates_BankCardAuthorizationUndefined {
            get {
                return ResourceManager.GetString("TBankCardAuthorizationProgressStates_BankCardAuthorizationUndefined", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTArcus2 {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTArcus2", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTAzry {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTAzry", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTCBT {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTCBT", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTDemo {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTDemo", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTDushanbeCity {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTDushanbeCity", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTNorrodexGasKit_obsolete_obsolete {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTNorrodexGasKit_obsolete_obsolete", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTNorrodexMerchantApi {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTNorrodexMerchantApi", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTFuelBusinessSberbank {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTFuelBusinessSberbank", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTHalyk {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTHalyk", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTInpas {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTInpas", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTKaspiPay {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTKaspiPay", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTPBF {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTPBF", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTPetrolPlus {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTPetrolPlus", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTPetrolPlusDemo {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTPetrolPlusDemo", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTSberbank {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTSberbank", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTTinkoffSBP {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTTinkoffSBP", resourceCulture);
            }
        }

        internal static string TBankCardTerminalProtocols_BCTTinkoffSBPDemo {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTTinkoffSBPDemo", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTTrpos {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTTrpos", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTUniteller {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTUniteller", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalProtocols_BCTUnknown {
            get {
                return ResourceManager.GetString("TBankCardTerminalProtocols_BCTUnknown", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSDrvBriefReport {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSDrvBriefReport", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSDrvFullReport {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSDrvFullReport", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSDrvInitFailed {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSDrvInitFailed", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSDrvRepeatingSlip {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSDrvRepeatingSlip", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSNorrodexTransactionCancel {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSNorrodexTransactionCancel", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSNorrodexTransactionFinal {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSNorrodexTransactionFinal", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSNorrodexTransactionGettingQRCode {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSNorrodexTransactionGettingQRCode", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSNorrodexTransactionPayment {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSNorrodexTransactionPayment", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSNorrodexTransactionRegisterringOrder {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSNorrodexTransactionRegisterringOrder", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSNorrodexTransactionStarting {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSNorrodexTransactionStarting", resourceCulture);
            }
        }

        internal static string TBankCardTerminalState_BCTSNorrodexTransactionWaitingConfirm {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSNorrodexTransactionWaitingConfirm", resourceCulture);
            }
        }

        internal static string TBankCardTerminalState_BCTSFree {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSFree", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSMultiOperationInProgress {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSMultiOperationInProgress", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSOffline {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSOffline", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSPaySBPTransactionCancel {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSPaySBPTransactionCancel", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSPaySBPTransactionGettingQrCode {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSPaySBPTransactionGettingQrCode", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSPaySBPTransactionRegisterringOrder {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSPaySBPTransactionRegisterringOrder", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSPaySBPTransactionStarting {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSPaySBPTransactionStarting", resourceCulture);
            }
        }

        internal static string TBankCardTerminalState_BCTSPaySBPTransactionWaitingConfirm {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSPaySBPTransactionWaitingConfirm", resourceCulture);
            }
        }

        internal static string TBankCardTerminalState_BCTSTransactionAuthorization {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSTransactionAuthorization", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSTransactionComplete {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSTransactionComplete", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSTransactionWaitingForCard {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSTransactionWaitingForCard", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSTransactionWaitingForPin {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSTransactionWaitingForPin", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSUncontrolledTransactionInProgress {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSUncontrolledTransactionInProgress", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSUndefined {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSUndefined", resourceCulture);
            }
        }
        
        internal static string TBankCardTerminalState_BCTSZReport {
            get {
                return ResourceManager.GetString("TBankCardTerminalState_BCTSZReport", resourceCulture);
            }
        }
        
        internal static string TBarcodeCollectorProtocols_BCPAtol {
            get {
                return ResourceManager.GetString("TBarcodeCollectorProtocols_BCPAtol", resourceCulture);
            }
        }
        
        internal static string TBarcodeCollectorProtocols_BCPCipherLab {
            get {
                return ResourceManager.GetString("TBarcodeCollectorProtocols_BCPCipherLab", resourceCulture);
            }
        }
        
        internal static string TBarcodeCollectorProtocols_BCPCleverence {
            get {
                return ResourceManager.GetString("TBarcodeCollectorProtocols_BCPCleverence", resourceCulture);
            }
        }
        
        internal static string TBarcodeCollectorProtocols_BCPDemo {
            get {
                return ResourceManager.GetString("TBarcodeCollectorProtocols_BCPDemo", resourceCulture);
            }
        }
        
        internal static string TBarcodeCollectorProtocols_BCPUnknown {
            get {
                return ResourceManager.GetString("TBarcodeCollectorProtocols_BCPUnknown", resourceCulture);
            }
        }
        
        internal static string TBillAcceptorProtocols_BAPCashCode {
            get {
                return ResourceManager.GetString("TBillAcceptorProtocols_BAPCashCode", resourceCulture);
            }
        }
        
        internal static string TBillAcceptorProtocols_BAPDemo {
            get {
                return ResourceManager.GetString("TBillAcceptorProtocols_BAPDemo", resourceCulture);
            }
        }
        
        internal static string TBillAcceptorProtocols_BAPJcmId003 {
            get {
                return ResourceManager.GetString("TBillAcceptorProtocols_BAPJcmId003", resourceCulture);
            }
        }
        
        internal static string TBillAcceptorProtocols_BAPMei {
            get {
                return ResourceManager.GetString("TBillAcceptorProtocols_BAPMei", resourceCulture);
            }
        }
        
        internal static string TBillAcceptorProtocols_BAPUnknown {
            get {
                return ResourceManager.GetString("TBillAcceptorProtocols_BAPUnknown", resourceCulture);
            }
        }
        
        internal static string TBillSecurityModes_TBillSecurityMode_Disable {
            get {
                return ResourceManager.GetString("TBillSecurityModes_TBillSecurityMode_Disable", resourceCulture);
            }
        }
    }
}

#pragma warning disable 1591

namespace GasKitUI.Properties {
    /// <summary>
    ///   Класс ресурса со строкой и языковыми ключами для поиска локализованных значений и т.д.
    /// </summary>
    internal partial class Resources {
        
        internal static string PermissionName_EventFielReprice {
            get {
                return ResourceManager.GetString("PermissionName_EventFielReprice", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventFuelDecome {
            get {
                return ResourceManager.GetString("PermissionName_EventFuelDecome", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventFuelIncome {
            get {
                return ResourceManager.GetString("PermissionName_EventFuelIncome", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventFuelSale {
            get {
                return ResourceManager.GetString("PermissionName_EventFuelSale", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventFuelTest {
            get {
                return ResourceManager.GetString("PermissionName_EventFuelTest", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventGasKitStartQuit {
            get {
                return ResourceManager.GetString("PermissionName_EventGasKitStartQuit", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventGoodsMove {
            get {
                return ResourceManager.GetString("PermissionName_EventGoodsMove", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventGoodsSale {
            get {
                return ResourceManager.GetString("PermissionName_EventGoodsSale", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventLM {
            get {
                return ResourceManager.GetString("PermissionName_EventLM", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventMessages {
            get {
                return ResourceManager.GetString("PermissionName_EventMessages", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventMoneyIncomeOutcome {
            get {
                return ResourceManager.GetString("PermissionName_EventMoneyIncomeOutcome", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventPumpStartStop {
            get {
                return ResourceManager.GetString("PermissionName_EventPumpStartStop", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventShiftOpenClose {
            get {
                return ResourceManager.GetString("PermissionName_EventShiftOpenClose", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventUserLoginLogout {
            get {
                return ResourceManager.GetString("PermissionName_EventUserLoginLogout", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventUserShiftJoinLeave {
            get {
                return ResourceManager.GetString("PermissionName_EventUserShiftJoinLeave", resourceCulture);
            }
        }
        
        internal static string PermissionName_EventXZReport {
            get {
                return ResourceManager.GetString("PermissionName_EventXZReport", resourceCulture);
            }
        }
        
        internal static string PermissionName_FiscalRegs {
            get {
                return ResourceManager.GetString("PermissionName_FiscalRegs", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrMoneyIncome {
            get {
                return ResourceManager.GetString("PermissionName_FrMoneyIncome", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrMoneyIncomeAnother {
            get {
                return ResourceManager.GetString("PermissionName_FrMoneyIncomeAnother", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrMoneyIncomeMine {
            get {
                return ResourceManager.GetString("PermissionName_FrMoneyIncomeMine", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrMoneyOutcome {
            get {
                return ResourceManager.GetString("PermissionName_FrMoneyOutcome", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrMoneyOutcomeAnother {
            get {
                return ResourceManager.GetString("PermissionName_FrMoneyOutcomeAnother", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrMoneyOutcomeMine {
            get {
                return ResourceManager.GetString("PermissionName_FrMoneyOutcomeMine", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrPrintStatusReportAnother {
            get {
                return ResourceManager.GetString("PermissionName_FrPrintStatusReportAnother", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrPrintStatusReportMine {
            get {
                return ResourceManager.GetString("PermissionName_FrPrintStatusReportMine", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrPrintXReportAnother {
            get {
                return ResourceManager.GetString("PermissionName_FrPrintXReportAnother", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrPrintXReportMine {
            get {
                return ResourceManager.GetString("PermissionName_FrPrintXReportMine", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrPrintZReportAnother {
            get {
                return ResourceManager.GetString("PermissionName_FrPrintZReportAnother", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrPrintZReportMine {
            get {
                return ResourceManager.GetString("PermissionName_FrPrintZReportMine", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrUnlockAnother {
            get {
                return ResourceManager.GetString("PermissionName_FrUnlockAnother", resourceCulture);
            }
        }
        
        internal static string PermissionName_FrUnlockMine {
            get {
                return ResourceManager.GetString("PermissionName_FrUnlockMine", resourceCulture);
            }
        }
        
        internal static string PermissionName_FuelCounter {
            get {
                return ResourceManager.GetString("PermissionName_FuelCounter", resourceCulture);
            }
        }
        
        internal static string PermissionName_FuelDecome {
            get {
                return ResourceManager.GetString("PermissionName_FuelDecome", resourceCulture);
            }
        }
        
        internal static string PermissionName_FuelIncome {
            get {
                return ResourceManager.GetString("PermissionName_FuelIncome", resourceCulture);
            }
        }
        
        internal static string PermissionName_FuelKinds {
            get {
                return ResourceManager.GetString("PermissionName_FuelKinds", resourceCulture);
            }
        }
        
        internal static string PermissionName_FuelPrice {
            get {
                return ResourceManager.GetString("PermissionName_FuelPrice", resourceCulture);
            }
        }
        
        internal static string PermissionName_FuelTanks {
            get {
                return ResourceManager.GetString("PermissionName_FuelTanks", resourceCulture);
            }
        }
        
        internal static string PermissionName_FuelTestFill {
            get {
                return ResourceManager.GetString("PermissionName_FuelTestFill", resourceCulture);
            }
        }
        
        internal static string PermissionName_GetJournal {
            get {
                return ResourceManager.GetString("PermissionName_GetJournal", resourceCulture);
            }
        }
        
        internal static string PermissionName_GetSalesReport {
            get {
                return ResourceManager.GetString("PermissionName_GetSalesReport", resourceCulture);
            }
        }
        
        internal static string PermissionName_GkArchiveMake {
            get {
                return ResourceManager.GetString("PermissionName_GkArchiveMake", resourceCulture);
            }
        }
        
        internal static string PermissionName_GkArchiveOperation {
            get {
                return ResourceManager.GetString("PermissionName_GkArchiveOperation", resourceCulture);
            }
        }
        
        internal static string PermissionName_GkArchiveRestore {
            get {
                return ResourceManager.GetString("PermissionName_GkArchiveRestore", resourceCulture);
            }
        }
        
        internal static string PermissionName_GkdSendData {
            get {
                return ResourceManager.GetString("PermissionName_GkdSendData", resourceCulture);
            }
        }
        
        internal static string PermissionName_GkLicenceActivation {
            get {
                return ResourceManager.GetString("PermissionName_GkLicenceActivation", resourceCulture);
            }
        }
        
        internal static string PermissionName_GkTerminals {
            get {
                return ResourceManager.GetString("PermissionName_GkTerminals", resourceCulture);
            }
        }
        
        internal static string PermissionName_GoodsReturn {
            get {
                return ResourceManager.GetString("PermissionName_GoodsReturn", resourceCulture);
            }
        }
        
        internal static string PermissionName_HotKeys {
            get {
                return ResourceManager.GetString("PermissionName_HotKeys", resourceCulture);
            }
        }
        
        internal static string PermissionName_ImportGoodsDictsData {
            get {
                return ResourceManager.GetString("PermissionName_ImportGoodsDictsData", resourceCulture);
            }
        }
        
        internal static string PermissionName_ImportLocalProcessingData {
            get {
                return ResourceManager.GetString("PermissionName_ImportLocalProcessingData", resourceCulture);
            }
        }
        
        internal static string PermissionName_Invalid {
            get {
                return ResourceManager.GetString("PermissionName_Invalid", resourceCulture);
            }
        }
        
        internal static string PermissionName_JoinShift {
            get {
                return ResourceManager.GetString("PermissionName_JoinShift", resourceCulture);
            }
        }
        
        internal static string PermissionName_LeaveShift {
            get {
                return ResourceManager.GetString("PermissionName_LeaveShift", resourceCulture);
            }
        }
        
        internal static string PermissionName_LevelMeters {
            get {
                return ResourceManager.GetString("PermissionName_LevelMeters", resourceCulture);
            }
        }
        
        internal static string PermissionName_LocalCards {
            get {
                return ResourceManager.GetString("PermissionName_LocalCards", resourceCulture);
            }
        }
        
        internal static string PermissionName_LocalGroups {
            get {
                return ResourceManager.GetString("PermissionName_LocalGroups", resourceCulture);
            }
        }
        
        internal static string PermissionName_LocalProcessingUpdateData {
            get {
                return ResourceManager.GetString("PermissionName_LocalProcessingUpdateData", resourceCulture);
            }
        }
        
        internal static string PermissionName_MainSettings {
            get {
                return ResourceManager.GetString("PermissionName_MainSettings", resourceCulture);
            }
        }
        
        internal static string PermissionName_ModifyBasket {
            get {
                return ResourceManager.GetString("PermissionName_ModifyBasket", resourceCulture);
            }
        }
        
        internal static string PermissionName_ModifyDBase {
            get {
                return ResourceManager.GetString("PermissionName_ModifyDBase", resourceCulture);
            }
        }
        
        internal static string PermissionName_ModifyJournalFilters {
            get {
                return ResourceManager.GetString("PermissionName_ModifyJournalFilters", resourceCulture);
            }
        }
        
        internal static string PermissionName_ModifyPumpAutostartEnable {
            get {
                return ResourceManager.GetString("PermissionName_ModifyPumpAutostartEnable", resourceCulture);
            }
        }
        
        internal static string PermissionName_Modules {
            get {
                return ResourceManager.GetString("PermissionName_Modules", resourceCulture);
            }
        }
        
        internal static string PermissionName_MoveOrder {
            get {
                return ResourceManager.GetString("PermissionName_MoveOrder", resourceCulture);
            }
        }
        
        internal static string PermissionName_OpenShift {
            get {
                return ResourceManager.GetString("PermissionName_OpenShift", resourceCulture);
            }
        }
        
        internal static string PermissionName_PayModes {
            get {
                return ResourceManager.GetString("PermissionName_PayModes", resourceCulture);
            }
        }
        
        internal static string PermissionName_PinPads {
            get {
                return ResourceManager.GetString("PermissionName_PinPads", resourceCulture);
            }
        }
        
        internal static string PermissionName_PrintCorrectionCheque {
            get {
                return ResourceManager.GetString("PermissionName_PrintCorrectionCheque", resourceCulture);
            }
        }
        
        internal static string PermissionName_PrintFiscalCheque {
            get {
                return ResourceManager.GetString("PermissionName_PrintFiscalCheque", resourceCulture);
            }
        }
        
        internal static string PermissionName_PrintFiscalOverfill {
            get {
                return ResourceManager.GetString("PermissionName_PrintFiscalOverfill", resourceCulture);
            }
        }
        
        internal static string PermissionName_PrintFiscalStorno {
            get {
                return ResourceManager.GetString("PermissionName_PrintFiscalStorno", resourceCulture);
            }
        }
        
        internal static string PermissionName_PrintFreeCheque {
            get {
                return ResourceManager.GetString("PermissionName_PrintFreeCheque", resourceCulture);
            }
        }
        
        internal static string PermissionName_PrintNonFiscalCheque {
            get {
                return ResourceManager.GetString("PermissionName_PrintNonFiscalCheque", resourceCulture);
            }
        }
        
        internal static string PermissionName_PrintXReport {
            get {
                return ResourceManager.GetString("PermissionName_PrintXReport", resourceCulture);
            }
        }
        
        internal static string PermissionName_PrintZReport {
            get {
                return ResourceManager.GetString("PermissionName_PrintZReport", resourceCulture);
            }
        }
        
        internal static string PermissionName_ProhibitDecreasePurchGoodsQuantity {
            get {
                return ResourceManager.GetString("PermissionName_ProhibitDecreasePurchGoodsQuantity", resourceCulture);
            }
        }
        
        internal static string PermissionName_Pumps {
            get {
                return ResourceManager.GetString("PermissionName_Pumps", resourceCulture);
            }
        }
        
        internal static string PermissionName_RemovePurchaseFuel {
            get {
                return ResourceManager.GetString("PermissionName_RemovePurchaseFuel", resourceCulture);
            }
        }
        
        internal static string PermissionName_RemovePurchaseGoods {
            get {
                return ResourceManager.GetString("PermissionName_RemovePurchaseGoods", resourceCulture);
            }
        }
        
        internal static string PermissionName_ReopenBasket {
            get {
                return ResourceManager.GetString("PermissionName_ReopenBasket", resourceCulture);
            }
        }
        
        internal static string PermissionName_ReportDBase {
            get {
                return ResourceManager.GetString("PermissionName_ReportDBase", resourceCulture);
            }
        }
        
        internal static string PermissionName_Reports {
            get {
                return ResourceManager.GetString("PermissionName_Reports", resourceCulture);
            }
        }
        
        internal static string PermissionName_Saler {
            get {
                return ResourceManager.GetString("PermissionName_Saler", resourceCulture);
            }
        }
        
        internal static string PermissionName_Scanners {
            get {
                return ResourceManager.GetString("PermissionName_Scanners", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenArchivation {
            get {
                return ResourceManager.GetString("PermissionName_ScreenArchivation", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenBankCardTerminals {
            get {
                return ResourceManager.GetString("PermissionName_ScreenBankCardTerminals", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenBasket {
            get {
                return ResourceManager.GetString("PermissionName_ScreenBasket", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenFiscalReport {
            get {
                return ResourceManager.GetString("PermissionName_ScreenFiscalReport", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenFrCorrectionCheque {
            get {
                return ResourceManager.GetString("PermissionName_ScreenFrCorrectionCheque", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenFrFreeCheque {
            get {
                return ResourceManager.GetString("PermissionName_ScreenFrFreeCheque", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenFuelDecomes {
            get {
                return ResourceManager.GetString("PermissionName_ScreenFuelDecomes", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenFuelIncomes {
            get {
                return ResourceManager.GetString("PermissionName_ScreenFuelIncomes", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenFuelPrices {
            get {
                return ResourceManager.GetString("PermissionName_ScreenFuelPrices", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenSolroZoGoodsSession {
            get {
                return ResourceManager.GetString("PermissionName_ScreenSolroZoGoodsSession", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenGkdDataTransmitStatus {
            get {
                return ResourceManager.GetString("PermissionName_ScreenGkdDataTransmitStatus", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenGkStatus {
            get {
                return ResourceManager.GetString("PermissionName_ScreenGkStatus", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenGoods {
            get {
                return ResourceManager.GetString("PermissionName_ScreenGoods", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenLegacyUi {
            get {
                return ResourceManager.GetString("PermissionName_ScreenLegacyUi", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenLocalProcessing {
            get {
                return ResourceManager.GetString("PermissionName_ScreenLocalProcessing", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenModulesStatesData {
            get {
                return ResourceManager.GetString("PermissionName_ScreenModulesStatesData", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenProblems {
            get {
                return ResourceManager.GetString("PermissionName_ScreenProblems", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenPumpCounters {
            get {
                return ResourceManager.GetString("PermissionName_ScreenPumpCounters", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenPumpParams {
            get {
                return ResourceManager.GetString("PermissionName_ScreenPumpParams", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenPumps {
            get {
                return ResourceManager.GetString("PermissionName_ScreenPumps", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenRetailSales {
            get {
                return ResourceManager.GetString("PermissionName_ScreenRetailSales", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenSales {
            get {
                return ResourceManager.GetString("PermissionName_ScreenSales", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenShift {
            get {
                return ResourceManager.GetString("PermissionName_ScreenShift", resourceCulture);
            }
        }
        
        internal static string PermissionName_ScreenTanks {
            get {
                return ResourceManager.GetString("PermissionName_ScreenTanks", resourceCulture);
            }
        }
        
        internal static string PermissionName_ServiceFuelerWps {
            get {
                return ResourceManager.GetString("PermissionName_ServiceFuelerWps", resourceCulture);
            }
        }
        
        internal static string PermissionName_SetPumpNozzleNewLink {
            get {
                return ResourceManager.GetString("PermissionName_SetPumpNozzleNewLink", resourceCulture);
            }
        }
        
        internal static string PermissionName_StartPump {
            get {
                return ResourceManager.GetString("PermissionName_StartPump", resourceCulture);
            }
        }
        
        internal static string PermissionName_StopAllPumps {
            get {
                return ResourceManager.GetString("PermissionName_StopAllPumps", resourceCulture);
            }
        }
        
        internal static string PermissionName_StopPump {
            get {
                return ResourceManager.GetString("PermissionName_StopPump", resourceCulture);
            }
        }
        
        internal static string PermissionName_TankData {
            get {
                return ResourceManager.GetString("PermissionName_TankData", resourceCulture);
            }
        }
        
        internal static string PermissionName_TestFill {
            get {
                return ResourceManager.GetString("PermissionName_TestFill", resourceCulture);
            }
        }
        
        internal static string PermissionName_TradeDisplays {
            get {
                return ResourceManager.GetString("PermissionName_TradeDisplays", resourceCulture);
            }
        }
        
        internal static string PermissionName_TsTerminals {
            get {
                return ResourceManager.GetString("PermissionName_TsTerminals", resourceCulture);
            }
        }
        
        internal static string PermissionName_UnitControllers {
            get {
                return ResourceManager.GetString("PermissionName_UnitControllers", resourceCulture);
            }
        }
        
        internal static string PermissionName_Users {
            get {
                return ResourceManager.GetString("PermissionName_Users", resourceCulture);
            }
        }
        
        internal static string PermissionName_Versions {
            get {
                return ResourceManager.GetString("PermissionName_Versions", resourceCulture);
            }
        }
        
        internal static string PermissionName_ViewAnotherOwner {
            get {
                return ResourceManager.GetString("PermissionName_ViewAnotherOwner", resourceCulture);
            }
        }
        
        internal static string PermissionName_ViewAnotherUserEvents {
            get {
                return ResourceManager.GetString("PermissionName_ViewAnotherUserEvents", resourceCulture);
            }
        }
        
        internal static string PermissionName_WorkPlaces {
            get {
                return ResourceManager.GetString("PermissionName_WorkPlaces", resourceCulture);
            }
        }
        
        internal static string PermissionName_XmlExportData {
            get {
                return ResourceManager.GetString("PermissionName_XmlExportData", resourceCulture);
            }
        }
        
        internal static string PermissionValue_Edit {
            get {
                return ResourceManager.GetString("PermissionValue_Edit", resourceCulture);
            }
        }
        
        internal static string PermissionValue_EditWithPassword {
            get {
                return ResourceManager.GetString("PermissionValue_EditWithPassword", resourceCulture);
            }
        }
        
        internal static string PermissionValue_HasAccess {
            get {
                return ResourceManager.GetString("PermissionValue_HasAccess", resourceCulture);
            }
        }
        
        internal static string PermissionValue_Mixed {
            get {
                return ResourceManager.GetString("PermissionValue_Mixed", resourceCulture);
            }
        }
        
        internal static string PermissionValue_NoAccess {
            get {
                return ResourceManager.GetString("PermissionValue_NoAccess", resourceCulture);
            }
        }
        
        internal static string PermissionValue_Read {
            get {
                return ResourceManager.GetString("PermissionValue_Read", resourceCulture);
            }
        }
        
        internal static string PermissionValue_ReHold {
            get {
                return ResourceManager.GetString("PermissionValue_ReHold", resourceCulture);
            }
        }
        
        internal static string PermissionValue_Undefined {
            get {
                return ResourceManager.GetString("PermissionValue_Undefined", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_Global {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_Global", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_LocalProcessing_Updating {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_LocalProcessing_Updating", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_None {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_None", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_Sales_GoodDocumentsJournalScreen_ManagerStarting {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_Sales_GoodDocumentsJournalScreen_ManagerStarting", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_Sales_GooodsScreen_ManagerStarting {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_Sales_GooodsScreen_ManagerStarting", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_Sales_GooodsScreen_NoRightsToCreate {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_Sales_GooodsScreen_NoRightsToCreate", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_Sales_JournalScreen_FiltersUpdate {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_Sales_JournalScreen_FiltersUpdate", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_Sales_JournalScreen_JournalUpdate {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_Sales_JournalScreen_JournalUpdate", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_Sales_ShiftManagerScreen_CloseShift {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_Sales_ShiftManagerScreen_CloseShift", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_Sales_ShiftManagerScreen_OpenShift {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_Sales_ShiftManagerScreen_OpenShift", resourceCulture);
            }
        }
        
        internal static string PleaseWaitStatus_SalesShiftManager_ShiftsAdding {
            get {
                return ResourceManager.GetString("PleaseWaitStatus_SalesShiftManager_ShiftsAdding", resourceCulture);
            }
        }
        
        internal static string PumpStates_Close {
            get {
                return ResourceManager.GetString("PumpStates_Close", resourceCulture);
            }
        }
        
        internal static string PumpStates_Disconnect {
            get {
                return ResourceManager.GetString("PumpStates_Disconnect", resourceCulture);
            }
        }
        
        internal static string PumpStates_DrvFail {
            get {
                return ResourceManager.GetString("PumpStates_DrvFail", resourceCulture);
            }
        }
        
        internal static string PumpStates_End {
            get {
                return ResourceManager.GetString("PumpStates_End", resourceCulture);
            }
        }
        
        internal static string PumpStates_Error {
            get {
                return ResourceManager.GetString("PumpStates_Error", resourceCulture);
            }
        }
        
        internal static string PumpStates_Filling {
            get {
                return ResourceManager.GetString("PumpStates_Filling", resourceCulture);
            }
        }
        
        internal static string PumpStates_Idle {
            get {
                return ResourceManager.GetString("PumpStates_Idle", resourceCulture);
            }
        }
        
        internal static string PumpStates_Invalid {
            get {
                return ResourceManager.GetString("PumpStates_Invalid", resourceCulture);
            }
        }
        
        internal static string PumpStates_ModuleFail {
            get {
                return ResourceManager.GetString("PumpStates_ModuleFail", resourceCulture);
            }
        }
        
        internal static string PumpStates_Pause {
            get {
                return ResourceManager.GetString("PumpStates_Pause", resourceCulture);
            }
        }
        
        internal static string PumpStates_Resume {
            get {
                return ResourceManager.GetString("PumpStates_Resume", resourceCulture);
            }
        }
        
        internal static string PumpStates_Run {
            get {
                return ResourceManager.GetString("PumpStates_Run", resourceCulture);
            }
        }
        
        internal static string PumpStates_Stop {
            get {
                return ResourceManager.GetString("PumpStates_Stop", resourceCulture);
            }
        }
        
        internal static string PurchaseOperationKind_Reserve {
            get {
                return ResourceManager.GetString("PurchaseOperationKind_Reserve", resourceCulture);
            }
        }
        
        internal static string PurchaseOperationKind_Revert {
            get {
                return ResourceManager.GetString("PurchaseOperationKind_Revert", resourceCulture);
            }
        }
        
        internal static string PurchaseOperationKind_Selling {
            get {
                return ResourceManager.GetString("PurchaseOperationKind_Selling", resourceCulture);
            }
        }
        
        internal static string PurchaseOperationKind_Unknown {
            get {
                return ResourceManager.GetString("PurchaseOperationKind_Unknown", resourceCulture);
            }
        }
        
        internal static string RemainingFuelColumnHeaders_Actual {
            get {
                return ResourceManager.GetString("RemainingFuelColumnHeaders_Actual", resourceCulture);
            }
        }
        
        internal static string RemainingFuelColumnHeaders_Difference {
            get {
                return ResourceManager.GetString("RemainingFuelColumnHeaders_Difference", resourceCulture);
            }
        }
        
        internal static string RemainingFuelColumnHeaders_Expected {
            get {
                return ResourceManager.GetString("RemainingFuelColumnHeaders_Expected", resourceCulture);
            }
        }
        
        internal static string RemainingFuelColumnHeaders_LevelMeter {
            get {
                return ResourceManager.GetString("RemainingFuelColumnHeaders_LevelMeter", resourceCulture);
            }
        }
        
        internal static string RemainingFuelColumnHeaders_ShiftBegin {
            get {
                return ResourceManager.GetString("RemainingFuelColumnHeaders_ShiftBegin", resourceCulture);
            }
        }
        
        internal static string RemainingFuelColumnHeaders_ShiftIncomes {
            get {
                return ResourceManager.GetString("RemainingFuelColumnHeaders_ShiftIncomes", resourceCulture);
            }
        }
        
        internal static string RemainingFuelColumnHeaders_ShiftSales {
            get {
                return ResourceManager.GetString("RemainingFuelColumnHeaders_ShiftSales", resourceCulture);
            }
        }
        
        internal static string RemainingFuelColumnHeaders_ShiftVolumeCorrection {
            get {
                return ResourceManager.GetString("RemainingFuelColumnHeaders_ShiftVolumeCorrection", resourceCulture);
            }
        }
        
        internal static string RemainingFuelColumnHeaders_Undefined {
            get {
                return ResourceManager.GetString("RemainingFuelColumnHeaders_Undefined", resourceCulture);
            }
        }
        
        internal static string RemainingFuelCorrectionCommandName_AdjustByJournal {
            get {
                return ResourceManager.GetString("RemainingFuelCorrectionCommandName_AdjustByJournal", resourceCulture);
            }
        }
        
        internal static string RemainingFuelCorrectionCommandName_AdjustByLevelMeter {
            get {
                return ResourceManager.GetString("RemainingFuelCorrectionCommandName_AdjustByLevelMeter", resourceCulture);
            }
        }
        
        internal static string RemainingFuelCorrectionCommandName_AdjustFuelTankByJournal {
            get {
                return ResourceManager.GetString("RemainingFuelCorrectionCommandName_AdjustFuelTankByJournal", resourceCulture);
            }
        }
        
        internal static string RemainingFuelCorrectionCommandName_AdjustFuelTankByLevelMeter {
            get {
                return ResourceManager.GetString("RemainingFuelCorrectionCommandName_AdjustFuelTankByLevelMeter", resourceCulture);
            }
        }
        
        internal static string RemainingFuelLocalizedConstant_Tank_ShortCut {
            get {
                return ResourceManager.GetString("RemainingFuelLocalizedConstant_Tank_ShortCut", resourceCulture);
            }
        }
        
        internal static string RemainingFuelRowHeaders_Density {
            get {
                return ResourceManager.GetString("RemainingFuelRowHeaders_Density", resourceCulture);
            }
        }
        
        internal static string RemainingFuelRowHeaders_Level {
            get {
                return ResourceManager.GetString("RemainingFuelRowHeaders_Level", resourceCulture);
            }
        }
        
        internal static string RemainingFuelRowHeaders_Mass {
            get {
                return ResourceManager.GetString("RemainingFuelRowHeaders_Mass", resourceCulture);
            }
        }
        
        internal static string RemainingFuelRowHeaders_Temperature {
            get {
                return ResourceManager.GetString("RemainingFuelRowHeaders_Temperature", resourceCulture);
            }
        }
        
        internal static string RemainingFuelRowHeaders_Undefined {
            get {
                return ResourceManager.GetString("RemainingFuelRowHeaders_Undefined", resourceCulture);
            }
        }
        
        internal static string RemainingFuelRowHeaders_Volume {
            get {
                return ResourceManager.GetString("RemainingFuelRowHeaders_Volume", resourceCulture);
            }
        }
        
        internal static string RemainingFuelRowHeaders_WaterLevel {
            get {
                return ResourceManager.GetString("RemainingFuelRowHeaders_WaterLevel", resourceCulture);
            }
        }
        
        internal static string RemainingFuelRowHeaders_WaterVolume {
            get {
                return ResourceManager.GetString("RemainingFuelRowHeaders_WaterVolume", resourceCulture);
            }
        }
        
        internal static string ReportAdditionalCommandName_Print {
            get {
                return ResourceManager.GetString("ReportAdditionalCommandName_Print", resourceCulture);
            }
        }
        
        internal static string ReportAdditionalCommandName_Reload {
            get {
                return ResourceManager.GetString("ReportAdditionalCommandName_Reload", resourceCulture);
            }
        }
        
        internal static string ReportAdditionalCommandName_Search {
            get {
                return ResourceManager.GetString("ReportAdditionalCommandName_Search", resourceCulture);
            }
        }
        
        internal static string ReportAdditionalCommandName_SelectDateRange {
            get {
                return ResourceManager.GetString("ReportAdditionalCommandName_SelectDateRange", resourceCulture);
            }
        }
        
        internal static string ReportTimeRange_Begin {
            get {
                return ResourceManager.GetString("ReportTimeRange_Begin", resourceCulture);
            }
        }
        
        internal static string ReportTimeRange_End {
            get {
                return ResourceManager.GetString("ReportTimeRange_End", resourceCulture);
            }
        }
			}
}
#pragma warning restore 1591

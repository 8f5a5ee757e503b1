namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string GoodsExcelTableHeader_UzbekOwnerCode {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_UzbekOwnerCode", resourceCulture);
            }
        }
        internal static string GoodsExcelTableHeader_UzbekPackCode {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_UzbekPackCode", resourceCulture);
            }
        }
        internal static string GoodsExcelWorkSheetName_Countries {
            get {
                return ResourceManager.GetString("GoodsExcelWorkSheetName_Countries", resourceCulture);
            }
        }
        internal static string GoodsExcelWorkSheetName_Departments {
            get {
                return ResourceManager.GetString("GoodsExcelWorkSheetName_Departments", resourceCulture);
            }
        }
        internal static string GoodsExcelWorkSheetName_Goods {
            get {
                return ResourceManager.GetString("GoodsExcelWorkSheetName_Goods", resourceCulture);
            }
        }
        internal static string GoodsExcelWorkSheetName_MeasureUnits {
            get {
                return ResourceManager.GetString("GoodsExcelWorkSheetName_MeasureUnits", resourceCulture);
            }
        }
        internal static string GoodsExcelWorkSheetName_Stories {
            get {
                return ResourceManager.GetString("GoodsExcelWorkSheetName_Stories", resourceCulture);
            }
        }
        internal static string GoodsExcelWorkSheetName_Suppliers {
            get {
                return ResourceManager.GetString("GoodsExcelWorkSheetName_Suppliers", resourceCulture);
            }
        }
        internal static string GoodsExcelWorkSheetName_Warehouses {
            get {
                return ResourceManager.GetString("GoodsExcelWorkSheetName_Warehouses", resourceCulture);
            }
        }
        internal static string HotKeyGroups_AboutScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_AboutScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_BasketScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_BasketScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_CashResultsScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_CashResultsScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_FreeChequeScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_FreeChequeScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_FuelDecomesScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_FuelDecomesScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_FuelIncomesScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_FuelIncomesScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_FuelPricesScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_FuelPricesScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_Global {
            get {
                return ResourceManager.GetString("HotKeyGroups_Global", resourceCulture);
            }
        }
        internal static string HotKeyGroups_GoodsReturn {
            get {
                return ResourceManager.GetString("HotKeyGroups_GoodsReturn", resourceCulture);
            }
        }
        internal static string HotKeyGroups_IncomeScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_IncomeScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_LegacySalesScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_LegacySalesScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_MainMenu {
            get {
                return ResourceManager.GetString("HotKeyGroups_MainMenu", resourceCulture);
            }
        }
        internal static string HotKeyGroups_MainMenuReports {
            get {
                return ResourceManager.GetString("HotKeyGroups_MainMenuReports", resourceCulture);
            }
        }
        internal static string HotKeyGroups_OutcomeScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_OutcomeScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_ProblemsScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_ProblemsScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_PumpCountersScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_PumpCountersScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_RemainingFuelScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_RemainingFuelScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_ReportForm {
            get {
                return ResourceManager.GetString("HotKeyGroups_ReportForm", resourceCulture);
            }
        }
        internal static string HotKeyGroups_Reports {
            get {
                return ResourceManager.GetString("HotKeyGroups_Reports", resourceCulture);
            }
        }
        internal static string HotKeyGroups_ReportsScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_ReportsScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_SalesScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_SalesScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_ShiftScreen {
            get {
                return ResourceManager.GetString("HotKeyGroups_ShiftScreen", resourceCulture);
            }
        }
        internal static string HotKeyGroups_System {
            get {
                return ResourceManager.GetString("HotKeyGroups_System", resourceCulture);
            }
        }
        internal static string KeyboardTypes_Date {
            get {
                return ResourceManager.GetString("KeyboardTypes_Date", resourceCulture);
            }
        }
        internal static string KeyboardTypes_Double {
            get {
                return ResourceManager.GetString("KeyboardTypes_Double", resourceCulture);
            }
        }
        internal static string KeyboardTypes_En {
            get {
                return ResourceManager.GetString("KeyboardTypes_En", resourceCulture);
            }
        }
        internal static string KeyboardTypes_Int {
            get {
                return ResourceManager.GetString("KeyboardTypes_Int", resourceCulture);
            }
        }
        internal static string KeyboardTypes_Rus {
            get {
                return ResourceManager.GetString("KeyboardTypes_Rus", resourceCulture);
            }
        }
        internal static string KeyboardTypes_Spec {
            get {
                return ResourceManager.GetString("KeyboardTypes_Spec", resourceCulture);
            }
        }
        internal static string KeyboardTypes_Text {
            get {
                return ResourceManager.GetString("KeyboardTypes_Text", resourceCulture);
            }
        }
        internal static string KeyboardTypes_Undefined {
            get {
                return ResourceManager.GetString("KeyboardTypes_Undefined", resourceCulture);
            }
        }
        internal static string LabelLocalize_FuelTankEditorView_DeadLvl {
            get {
                return ResourceManager.GetString("LabelLocalize_FuelTankEditorView_DeadLvl", resourceCulture);
            }
        }
        internal static string LabelLocalize_FuelTankEditorView_MaxVol {
            get {
                return ResourceManager.GetString("LabelLocalize_FuelTankEditorView_MaxVol", resourceCulture);
            }
        }
        internal static string LabelLocalize_FuelTankEditorView_MinVol {
            get {
                return ResourceManager.GetString("LabelLocalize_FuelTankEditorView_MinVol", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Disconnected {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Disconnected", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_End {
            get {
                return ResourceManager.GetString("LegacyPumpStates_End", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Error {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Error", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Filling {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Filling", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Idle {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Idle", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Input {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Input", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Pause {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Pause", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Pay {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Pay", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Resume {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Resume", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Run {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Run", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Stop {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Stop", resourceCulture);
            }
        }
        internal static string LegacyPumpStates_Undefined {
            get {
                return ResourceManager.GetString("LegacyPumpStates_Undefined", resourceCulture);
            }
        }
        internal static string LicenceSupportAlarmMessageLocalization_Attention {
            get {
                return ResourceManager.GetString("LicenceSupportAlarmMessageLocalization_Attention", resourceCulture);
            }
        }
        internal static string LicenceSupportAlarmMessageLocalization_DetailAlarm {
            get {
                return ResourceManager.GetString("LicenceSupportAlarmMessageLocalization_DetailAlarm", resourceCulture);
            }
        }
        internal static string LicenceSupportAlarmMessageLocalization_DetailPreAlarmFormat {
            get {
                return ResourceManager.GetString("LicenceSupportAlarmMessageLocalization_DetailPreAlarmFormat", resourceCulture);
            }
        }
        internal static string LicenceSupportAlarmMessageLocalization_Footer {
            get {
                return ResourceManager.GetString("LicenceSupportAlarmMessageLocalization_Footer", resourceCulture);
            }
        }
        internal static string LimitStrings_OutOfRange {
            get {
                return ResourceManager.GetString("LimitStrings_OutOfRange", resourceCulture);
            }
        }
        internal static string LimitStrings_RangeFrom {
            get {
                return ResourceManager.GetString("LimitStrings_RangeFrom", resourceCulture);
            }
        }
        internal static string LimitStrings_RangeTo {
            get {
                return ResourceManager.GetString("LimitStrings_RangeTo", resourceCulture);
            }
        }
        internal static string LocalCardsGridColumnHeaders_AdditionalInfo {
            get {
                return ResourceManager.GetString("LocalCardsGridColumnHeaders_AdditionalInfo", resourceCulture);
            }
        }
        internal static string LocalCardsGridColumnHeaders_CardsNum {
            get {
                return ResourceManager.GetString("LocalCardsGridColumnHeaders_CardsNum", resourceCulture);
            }
        }
        internal static string LocalCardsGridColumnHeaders_Deny {
            get {
                return ResourceManager.GetString("LocalCardsGridColumnHeaders_Deny", resourceCulture);
            }
        }
        internal static string LocalCardsGridColumnHeaders_Fund {
            get {
                return ResourceManager.GetString("LocalCardsGridColumnHeaders_Fund", resourceCulture);
            }
        }
        internal static string LocalCardsGridColumnHeaders_LimitType {
            get {
                return ResourceManager.GetString("LocalCardsGridColumnHeaders_LimitType", resourceCulture);
            }
        }
        internal static string LocalCardsGridColumnHeaders_Organisation {
            get {
                return ResourceManager.GetString("LocalCardsGridColumnHeaders_Organisation", resourceCulture);
            }
        }
        internal static string LocalCardsGridColumnHeaders_Overdraft {
            get {
                return ResourceManager.GetString("LocalCardsGridColumnHeaders_Overdraft", resourceCulture);
            }
        }
        internal static string LocalCardsGridColumnHeaders_PinCode {
            get {
                return ResourceManager.GetString("LocalCardsGridColumnHeaders_PinCode", resourceCulture);
            }
        }
        internal static string LocalCardsGridColumnHeaders_Undefined {
            get {
                return ResourceManager.GetString("LocalCardsGridColumnHeaders_Undefined", resourceCulture);
            }
        }
        internal static string LocalGroupsGridColumnHeaders_Deny {
            get {
                return ResourceManager.GetString("LocalGroupsGridColumnHeaders_Deny", resourceCulture);
            }
        }
        internal static string LocalGroupsGridColumnHeaders_Department {
            get {
                return ResourceManager.GetString("LocalGroupsGridColumnHeaders_Department", resourceCulture);
            }
        }
        internal static string LocalGroupsGridColumnHeaders_FuelKind {
            get {
                return ResourceManager.GetString("LocalGroupsGridColumnHeaders_FuelKind", resourceCulture);
            }
        }
        internal static string LocalGroupsGridColumnHeaders_Fund {
            get {
                return ResourceManager.GetString("LocalGroupsGridColumnHeaders_Fund", resourceCulture);
            }
        }
        internal static string LocalGroupsGridColumnHeaders_GroupId {
            get {
                return ResourceManager.GetString("LocalGroupsGridColumnHeaders_GroupId", resourceCulture);
            }
        }
        internal static string LocalGroupsGridColumnHeaders_GroupName {
            get {
                return ResourceManager.GetString("LocalGroupsGridColumnHeaders_GroupName", resourceCulture);
            }
        }
        internal static string LocalGroupsGridColumnHeaders_Overdraft {
            get {
                return ResourceManager.GetString("LocalGroupsGridColumnHeaders_Overdraft", resourceCulture);
            }
        }
        internal static string LocalGroupsGridColumnHeaders_Undefined {
            get {
                return ResourceManager.GetString("LocalGroupsGridColumnHeaders_Undefined", resourceCulture);
            }
        }
        internal static string LogLevel_Debug {
            get {
                return ResourceManager.GetString("LogLevel_Debug", resourceCulture);
            }
        }
        internal static string LogLevel_Error {
            get {
                return ResourceManager.GetString("LogLevel_Error", resourceCulture);
            }
        }
        internal static string LogLevel_Fatal {
            get {
                return ResourceManager.GetString("LogLevel_Fatal", resourceCulture);
            }
        }
        internal static string LogLevel_Info {
            get {
                return ResourceManager.GetString("LogLevel_Info", resourceCulture);
            }
        }
        internal static string LogLevel_None {
            get {
                return ResourceManager.GetString("LogLevel_None", resourceCulture);
            }
        }
        internal static string LogLevel_Trace {
            get {
                return ResourceManager.GetString("LogLevel_Trace", resourceCulture);
            }
        }
        internal static string LogLevel_Warning {
            get {
                return ResourceManager.GetString("LogLevel_Warning", resourceCulture);
            }
        }
        internal static string Measures_AmountUnit {
            get {
                return ResourceManager.GetString("Measures_AmountUnit", resourceCulture);
            }
        }
        internal static string Measures_BelRub {
            get {
                return ResourceManager.GetString("Measures_BelRub", resourceCulture);
            }
        }
        internal static string Measures_Bonus {
            get {
                return ResourceManager.GetString("Measures_Bonus", resourceCulture);
            }
        }
        internal static string Measures_CelsiusDegree {
            get {
                return ResourceManager.GetString("Measures_CelsiusDegree", resourceCulture);
            }
        }
        internal static string Measures_CentiMeter {
            get {
                return ResourceManager.GetString("Measures_CentiMeter", resourceCulture);
            }
        }
        internal static string Measures_Euro {
            get {
                return ResourceManager.GetString("Measures_Euro", resourceCulture);
            }
        }
        internal static string Measures_Gbp {
            get {
                return ResourceManager.GetString("Measures_Gbp", resourceCulture);
            }
        }
        internal static string Measures_GhanaianCedi {
            get {
                return ResourceManager.GetString("Measures_GhanaianCedi", resourceCulture);
            }
        }
        internal static string Measures_GruzinLari {
            get {
                return ResourceManager.GetString("Measures_GruzinLari", resourceCulture);
            }
        }
        internal static string Measures_Jpy {
            get {
                return ResourceManager.GetString("Measures_Jpy", resourceCulture);
            }
        }
        internal static string Measures_KazTenge {
            get {
                return ResourceManager.GetString("Measures_KazTenge", resourceCulture);
            }
        }
        internal static string Measures_Kilogram {
            get {
                return ResourceManager.GetString("Measures_Kilogram", resourceCulture);
            }
        }
        internal static string Measures_KilogramPerCubicMeter {
            get {
                return ResourceManager.GetString("Measures_KilogramPerCubicMeter", resourceCulture);
            }
        }
        internal static string Measures_KilogramPerLiter {
            get {
                return ResourceManager.GetString("Measures_KilogramPerLiter", resourceCulture);
            }
        }
        internal static string Measures_KirgizSom {
            get {
                return ResourceManager.GetString("Measures_KirgizSom", resourceCulture);
            }
        }
        internal static string Measures_Meter {
            get {
                return ResourceManager.GetString("Measures_Meter", resourceCulture);
            }
        }
        internal static string Measures_MongTughrik {
            get {
                return ResourceManager.GetString("Measures_MongTughrik", resourceCulture);
            }
        }
        internal static string Measures_Naira0 {
            get {
                return ResourceManager.GetString("Measures_Naira0", resourceCulture);
            }
        }
        internal static string Measures_Naira2 {
            get {
                return ResourceManager.GetString("Measures_Naira2", resourceCulture);
            }
        }
        internal static string Measures_PakistaniRupee {
            get {
                return ResourceManager.GetString("Measures_PakistaniRupee", resourceCulture);
            }
        }
        internal static string Measures_Percent {
            get {
                return ResourceManager.GetString("Measures_Percent", resourceCulture);
            }
        }
        internal static string Measures_PhilippinePeso {
            get {
                return ResourceManager.GetString("Measures_PhilippinePeso", resourceCulture);
            }
        }
        internal static string Measures_PressureMeasure {
            get {
                return ResourceManager.GetString("Measures_PressureMeasure", resourceCulture);
            }
        }
        internal static string Measures_RusRub {
            get {
                return ResourceManager.GetString("Measures_RusRub", resourceCulture);
            }
        }
        internal static string Measures_TadjSomoni {
            get {
                return ResourceManager.GetString("Measures_TadjSomoni", resourceCulture);
            }
        }
        internal static string Measures_TanzanianShilling {
            get {
                return ResourceManager.GetString("Measures_TanzanianShilling", resourceCulture);
            }
        }
        internal static string Measures_TimeHours {
            get {
                return ResourceManager.GetString("Measures_TimeHours", resourceCulture);
            }
        }
        internal static string Measures_Undefined {
            get {
                return ResourceManager.GetString("Measures_Undefined", resourceCulture);
            }
        }
        internal static string Measures_Usd {
            get {
                return ResourceManager.GetString("Measures_Usd", resourceCulture);
            }
        }
        internal static string Measures_UzbekSum0 {
            get {
                return ResourceManager.GetString("Measures_UzbekSum0", resourceCulture);
            }
        }
        internal static string Measures_UzbekSum2 {
            get {
                return ResourceManager.GetString("Measures_UzbekSum2", resourceCulture);
            }
        }
        internal static string Measures_VolumeCubicMeter {
            get {
                return ResourceManager.GetString("Measures_VolumeCubicMeter", resourceCulture);
            }
        }
        internal static string Measures_VolumeLiter {
            get {
                return ResourceManager.GetString("Measures_VolumeLiter", resourceCulture);
            }
        }
        internal static string Measures_WeightAmount {
            get {
                return ResourceManager.GetString("Measures_WeightAmount", resourceCulture);
            }
        }
        internal static string Measures_WestAfricanFranc {
            get {
                return ResourceManager.GetString("Measures_WestAfricanFranc", resourceCulture);
            }
        }
        internal static string MessageBoxType_Error {
            get {
                return ResourceManager.GetString("MessageBoxType_Error", resourceCulture);
            }
        }
        internal static string MessageBoxType_Info {
            get {
                return ResourceManager.GetString("MessageBoxType_Info", resourceCulture);
            }
        }
        internal static string MessageBoxType_Warning {
            get {
                return ResourceManager.GetString("MessageBoxType_Warning", resourceCulture);
            }
        }
        internal static string ModuleGrouping_None {
            get {
                return ResourceManager.GetString("ModuleGrouping_None", resourceCulture);
            }
        }
        internal static string ModuleGrouping_Pc {
            get {
                return ResourceManager.GetString("ModuleGrouping_Pc", resourceCulture);
            }
        }
        internal static string ModuleGrouping_Status {
            get {
                return ResourceManager.GetString("ModuleGrouping_Status", resourceCulture);
            }
        }
        internal static string ModuleGrouping_Type {
            get {
                return ResourceManager.GetString("ModuleGrouping_Type", resourceCulture);
            }
        }
        internal static string ModuleStateStatus_Active {
            get {
                return ResourceManager.GetString("ModuleStateStatus_Active", resourceCulture);
            }
        }
        internal static string ModuleStateStatus_Configured {
            get {
                return ResourceManager.GetString("ModuleStateStatus_Configured", resourceCulture);
            }
        }
        internal static string ModuleStateStatus_Disabled {
            get {
                return ResourceManager.GetString("ModuleStateStatus_Disabled", resourceCulture);
            }
        }
        internal static string ModuleStateStatus_NonConnected {
            get {
                return ResourceManager.GetString("ModuleStateStatus_NonConnected", resourceCulture);
            }
        }
        internal static string ModuleStatus_Disabled {
            get {
                return ResourceManager.GetString("ModuleStatus_Disabled", resourceCulture);
            }
        }
        internal static string ModuleStatus_Enabled {
            get {
                return ResourceManager.GetString("ModuleStatus_Enabled", resourceCulture);
            }
        }
        internal static string OperationStates_Executing {
            get {
                return ResourceManager.GetString("OperationStates_Executing", resourceCulture);
            }
        }
        internal static string OperationStates_Failed {
            get {
                return ResourceManager.GetString("OperationStates_Failed", resourceCulture);
            }
        }
        internal static string PermissionAllowedState_Allowed {
            get {
                return ResourceManager.GetString("PermissionAllowedState_Allowed", resourceCulture);
            }
        }
        internal static string PermissionAllowedState_Disallowed {
            get {
                return ResourceManager.GetString("PermissionAllowedState_Disallowed", resourceCulture);
            }
        }
        internal static string PermissionAllowedState_Unknoun {
            get {
                return ResourceManager.GetString("PermissionAllowedState_Unknoun", resourceCulture);
            }
        }
        internal static string PermissionGroupName_Common {
            get {
                return ResourceManager.GetString("PermissionGroupName_Common", resourceCulture);
            }
        }
        internal static string PermissionGroupName_Configurator {
            get {
                return ResourceManager.GetString("PermissionGroupName_Configurator", resourceCulture);
            }
        }
        internal static string PermissionGroupName_Docs {
            get {
                return ResourceManager.GetString("PermissionGroupName_Docs", resourceCulture);
            }
        }
        internal static string PermissionGroupName_Goods {
            get {
                return ResourceManager.GetString("PermissionGroupName_Goods", resourceCulture);
            }
        }
        internal static string PermissionGroupName_Invalid {
            get {
                return ResourceManager.GetString("PermissionGroupName_Invalid", resourceCulture);
            }
        }
        internal static string PermissionGroupName_Journal {
            get {
                return ResourceManager.GetString("PermissionGroupName_Journal", resourceCulture);
            }
        }
        internal static string PermissionGroupName_Main {
            get {
                return ResourceManager.GetString("PermissionGroupName_Main", resourceCulture);
            }
        }
        internal static string PermissionGroupName_Management {
            get {
                return ResourceManager.GetString("PermissionGroupName_Management", resourceCulture);
            }
        }
        internal static string PermissionGroupName_Reports {
            get {
                return ResourceManager.GetString("PermissionGroupName_Reports", resourceCulture);
            }
        }
        internal static string PermissionGroupName_Sections {
            get {
                return ResourceManager.GetString("PermissionGroupName_Sections", resourceCulture);
            }
        }
        internal static string PermissionName_AccessConfigurator {
            get {
                return ResourceManager.GetString("PermissionName_AccessConfigurator", resourceCulture);
            }
        }
        internal static string PermissionName_AccessRoles {
            get {
                return ResourceManager.GetString("PermissionName_AccessRoles", resourceCulture);
            }
        }
        internal static string PermissionName_ArchivedShiftsControl {
            get {
                return ResourceManager.GetString("PermissionName_ArchivedShiftsControl", resourceCulture);
            }
        }
        internal static string PermissionName_AutoUpdateDownload {
            get {
                return ResourceManager.GetString("PermissionName_AutoUpdateDownload", resourceCulture);
            }
        }
        internal static string PermissionName_AutoUpdateInstall {
            get {
                return ResourceManager.GetString("PermissionName_AutoUpdateInstall", resourceCulture);
            }
        }
        internal static string PermissionName_BankCardTerminals {
            get {
                return ResourceManager.GetString("PermissionName_BankCardTerminals", resourceCulture);
            }
        }
        internal static string PermissionName_BarcodeCollectors {
            get {
                return ResourceManager.GetString("PermissionName_BarcodeCollectors", resourceCulture);
            }
        }
        internal static string PermissionName_BillAcceptors {
            get {
                return ResourceManager.GetString("PermissionName_BillAcceptors", resourceCulture);
            }
        }
        internal static string PermissionName_CaptureConfig {
            get {
                return ResourceManager.GetString("PermissionName_CaptureConfig", resourceCulture);
            }
        }
        internal static string PermissionName_ChangeAnotherBasketOwner {
            get {
                return ResourceManager.GetString("PermissionName_ChangeAnotherBasketOwner", resourceCulture);
            }
        }
        internal static string PermissionName_ChangeNothingBasketOwner {
            get {
                return ResourceManager.GetString("PermissionName_ChangeNothingBasketOwner", resourceCulture);
            }
        }
        internal static string PermissionName_CloseBasket {
            get {
                return ResourceManager.GetString("PermissionName_CloseBasket", resourceCulture);
            }
        }
        internal static string PermissionName_CloseBasketNoCheque {
            get {
                return ResourceManager.GetString("PermissionName_CloseBasketNoCheque", resourceCulture);
            }
        }
        internal static string PermissionName_CloseShift {
            get {
                return ResourceManager.GetString("PermissionName_CloseShift", resourceCulture);
            }
        }
        internal static string PermissionName_Computers {
            get {
                return ResourceManager.GetString("PermissionName_Computers", resourceCulture);
            }
        }
        internal static string PermissionName_CreateBasket {
            get {
                return ResourceManager.GetString("PermissionName_CreateBasket", resourceCulture);
            }
        }
        internal static string PermissionName_CustomReportForm {
            get {
                return ResourceManager.GetString("PermissionName_CustomReportForm", resourceCulture);
            }
        }
        internal static string PermissionName_DeleteBasket {
            get {
                return ResourceManager.GetString("PermissionName_DeleteBasket", resourceCulture);
            }
        }
        internal static string PermissionName_Departments {
            get {
                return ResourceManager.GetString("PermissionName_Departments", resourceCulture);
            }
        }
        internal static string PermissionName_Discounts {
            get {
                return ResourceManager.GetString("PermissionName_Discounts", resourceCulture);
            }
        }
        internal static string PermissionName_DocCountries {
            get {
                return ResourceManager.GetString("PermissionName_DocCountries", resourceCulture);
            }
        }
        internal static string PermissionName_DocDecome {
            get {
                return ResourceManager.GetString("PermissionName_DocDecome", resourceCulture);
            }
        }
        internal static string PermissionName_DocDepartments {
            get {
                return ResourceManager.GetString("PermissionName_DocDepartments", resourceCulture);
            }
        }
        internal static string PermissionName_DocGoodsList {
            get {
                return ResourceManager.GetString("PermissionName_DocGoodsList", resourceCulture);
            }
        }
        internal static string PermissionName_DocIncome {
            get {
                return ResourceManager.GetString("PermissionName_DocIncome", resourceCulture);
            }
        }
        internal static string PermissionName_DocInvent {
            get {
                return ResourceManager.GetString("PermissionName_DocInvent", resourceCulture);
            }
        }
        internal static string PermissionName_DocNodesAzs {
            get {
                return ResourceManager.GetString("PermissionName_DocNodesAzs", resourceCulture);
            }
        }
        internal static string PermissionName_DocNodesSupplier {
            get {
                return ResourceManager.GetString("PermissionName_DocNodesSupplier", resourceCulture);
            }
        }
        internal static string PermissionName_DocNodesWarehouse {
            get {
                return ResourceManager.GetString("PermissionName_DocNodesWarehouse", resourceCulture);
            }
        }
        internal static string PermissionName_DocReprice {
            get {
                return ResourceManager.GetString("PermissionName_DocReprice", resourceCulture);
            }
        }
        internal static string PermissionName_DocReturn {
            get {
                return ResourceManager.GetString("PermissionName_DocReturn", resourceCulture);
            }
        }
        internal static string PermissionName_DocTransfer {
            get {
                return ResourceManager.GetString("PermissionName_DocTransfer", resourceCulture);
            }
        }
        internal static string PermissionName_DocUnits {
            get {
                return ResourceManager.GetString("PermissionName_DocUnits", resourceCulture);
            }
        }
        internal static string PermissionName_EditDebugParam {
            get {
                return ResourceManager.GetString("PermissionName_EditDebugParam", resourceCulture);
            }
        }
        internal static string PermissionName_EditLayout {
            get {
                return ResourceManager.GetString("PermissionName_EditLayout", resourceCulture);
            }
        }
        internal static string PermissionName_EditPermissions {
            get {
                return ResourceManager.GetString("PermissionName_EditPermissions", resourceCulture);
            }
        }
        internal static string PermissionName_EndAnotherUserShift {
            get {
                return ResourceManager.GetString("PermissionName_EndAnotherUserShift", resourceCulture);
            }
        }
        internal static string PermissionName_EndGkTerminalShift {
            get {
                return ResourceManager.GetString("PermissionName_EndGkTerminalShift", resourceCulture);
            }
        }
        internal static string PermissionName_EventBankCardOperation {
            get {
                return ResourceManager.GetString("PermissionName_EventBankCardOperation", resourceCulture);
            }
        }
        internal static string PermissionName_EventBasketCreateClose {
            get {
                return ResourceManager.GetString("PermissionName_EventBasketCreateClose", resourceCulture);
            }
        }
        internal static string PermissionName_EventBillAcceptorOperation {
            get {
                return ResourceManager.GetString("PermissionName_EventBillAcceptorOperation", resourceCulture);
            }
        }
        internal static string PermissionName_EventCheque {
            get {
                return ResourceManager.GetString("PermissionName_EventCheque", resourceCulture);
            }
        }
        internal static string PermissionName_EventConfig {
            get {
                return ResourceManager.GetString("PermissionName_EventConfig", resourceCulture);
            }
        }
        internal static string PermissionName_EventCorrectFuelPrice {
            get {
                return ResourceManager.GetString("PermissionName_EventCorrectFuelPrice", resourceCulture);
            }
        }
        internal static string PermissionName_EventCorrectFuelSale {
            get {
                return ResourceManager.GetString("PermissionName_EventCorrectFuelSale", resourceCulture);
            }
        }
        internal static string PermissionName_EventCorrectNozzle {
            get {
                return ResourceManager.GetString("PermissionName_EventCorrectNozzle", resourceCulture);
            }
        }
        internal static string PermissionName_EventCorrectTank {
            get {
                return ResourceManager.GetString("PermissionName_EventCorrectTank", resourceCulture);
            }
        }
    }
}

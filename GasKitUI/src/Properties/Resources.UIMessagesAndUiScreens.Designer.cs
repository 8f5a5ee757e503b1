namespace GasKitUI.Properties {
    internal partial class Resources {

        internal static string UIMessages_FiscalRegs_PrintStorno {
            get {
                return ResourceManager.GetString("UIMessages_FiscalRegs_PrintStorno", resourceCulture);
            }
        }
        
        internal static string UIMessages_FuelCounters_AdjustByJournal {
            get {
                return ResourceManager.GetString("UIMessages_FuelCounters_AdjustByJournal", resourceCulture);
            }
        }
        
        internal static string UIMessages_GoodReturn_CancelReturn {
            get {
                return ResourceManager.GetString("UIMessages_GoodReturn_CancelReturn", resourceCulture);
            }
        }
        
        internal static string UIMessages_HelpUnderConstruction {
            get {
                return ResourceManager.GetString("UIMessages_HelpUnderConstruction", resourceCulture);
            }
        }
        
        internal static string UIMessages_ImportGk8LocalProcessingConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_ImportGk8LocalProcessingConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_ImportGk8LocalProcessingData {
            get {
                return ResourceManager.GetString("UIMessages_ImportGk8LocalProcessingData", resourceCulture);
            }
        }
        
        internal static string UIMessages_ImportGk8LocalProcessingDataSuccessfull {
            get {
                return ResourceManager.GetString("UIMessages_ImportGk8LocalProcessingDataSuccessfull", resourceCulture);
            }
        }
        
        internal static string UIMessages_ImportGk8LocalProcessingTotalCardsCount {
            get {
                return ResourceManager.GetString("UIMessages_ImportGk8LocalProcessingTotalCardsCount", resourceCulture);
            }
        }
        
        internal static string UIMessages_ImportGk8LocalProcessingTotalGroupsCount {
            get {
                return ResourceManager.GetString("UIMessages_ImportGk8LocalProcessingTotalGroupsCount", resourceCulture);
            }
        }
        
        internal static string UIMessages_ImportGoodsCatalogs {
            get {
                return ResourceManager.GetString("UIMessages_ImportGoodsCatalogs", resourceCulture);
            }
        }
        
        internal static string UIMessages_ItemManager_RemoveItemConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_ItemManager_RemoveItemConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_ItemRemovedFromConfigurator {
            get {
                return ResourceManager.GetString("UIMessages_ItemRemovedFromConfigurator", resourceCulture);
            }
        }
        
        internal static string UIMessages_ItemToRemoveNotSelected {
            get {
                return ResourceManager.GetString("UIMessages_ItemToRemoveNotSelected", resourceCulture);
            }
        }
        
        internal static string UIMessages_JournalFilters_Remove {
            get {
                return ResourceManager.GetString("UIMessages_JournalFilters_Remove", resourceCulture);
            }
        }
        
        internal static string UIMessages_JournalFilters_Reset {
            get {
                return ResourceManager.GetString("UIMessages_JournalFilters_Reset", resourceCulture);
            }
        }
        
        internal static string UIMessages_JsonUpdateLocalProcessingData {
            get {
                return ResourceManager.GetString("UIMessages_JsonUpdateLocalProcessingData", resourceCulture);
            }
        }
        
        internal static string UIMessages_LogOutConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_LogOutConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_NotSelectedFuelDecomeToRemove {
            get {
                return ResourceManager.GetString("UIMessages_NotSelectedFuelDecomeToRemove", resourceCulture);
            }
        }
        
        internal static string UIMessages_NotSelectedFuelIncomeToRemove {
            get {
                return ResourceManager.GetString("UIMessages_NotSelectedFuelIncomeToRemove", resourceCulture);
            }
        }
        
        internal static string UIMessages_NotSelectedLocalProcessingCardGroupToRemove {
            get {
                return ResourceManager.GetString("UIMessages_NotSelectedLocalProcessingCardGroupToRemove", resourceCulture);
            }
        }
        
        internal static string UIMessages_NotSelectedLocalProcessingCardToRemove {
            get {
                return ResourceManager.GetString("UIMessages_NotSelectedLocalProcessingCardToRemove", resourceCulture);
            }
        }
        
        internal static string UIMessages_OutOfRange {
            get {
                return ResourceManager.GetString("UIMessages_OutOfRange", resourceCulture);
            }
        }
        
        internal static string UIMessages_Pumps_StopAll {
            get {
                return ResourceManager.GetString("UIMessages_Pumps_StopAll", resourceCulture);
            }
        }
        
        internal static string UIMessages_RangeFrom {
            get {
                return ResourceManager.GetString("UIMessages_RangeFrom", resourceCulture);
            }
        }
        
        internal static string UIMessages_RangeTo {
            get {
                return ResourceManager.GetString("UIMessages_RangeTo", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemainingFuel_AdjustByJournal {
            get {
                return ResourceManager.GetString("UIMessages_RemainingFuel_AdjustByJournal", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemainingFuel_AdjustByLevelMeters {
            get {
                return ResourceManager.GetString("UIMessages_RemainingFuel_AdjustByLevelMeters", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemainingFuel_AdjustSelectedTankByJournal {
            get {
                return ResourceManager.GetString("UIMessages_RemainingFuel_AdjustSelectedTankByJournal", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemainingFuel_AdjustSelectedTankByLevelMeters {
            get {
                return ResourceManager.GetString("UIMessages_RemainingFuel_AdjustSelectedTankByLevelMeters", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemoveArchivedShiftConfirmationMessage {
            get {
                return ResourceManager.GetString("UIMessages_RemoveArchivedShiftConfirmationMessage", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemoveArchivedShiftOpenDialogTitle {
            get {
                return ResourceManager.GetString("UIMessages_RemoveArchivedShiftOpenDialogTitle", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemoveFuelDecomeConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_RemoveFuelDecomeConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemoveFuelIncomeConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_RemoveFuelIncomeConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemoveGoodsDocumentConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_RemoveGoodsDocumentConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemoveItemFromBasket {
            get {
                return ResourceManager.GetString("UIMessages_RemoveItemFromBasket", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemoveLocalProcessingCardConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_RemoveLocalProcessingCardConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_RemoveLocalProcessingCardGroupConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_RemoveLocalProcessingCardGroupConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_Reports_Loading {
            get {
                return ResourceManager.GetString("UIMessages_Reports_Loading", resourceCulture);
            }
        }
        
        internal static string UIMessages_RestrictedModeReason_SystemUpdated {
            get {
                return ResourceManager.GetString("UIMessages_RestrictedModeReason_SystemUpdated", resourceCulture);
            }
        }
        
        internal static string UIMessages_RestrictedModeReason_WeakLicence {
            get {
                return ResourceManager.GetString("UIMessages_RestrictedModeReason_WeakLicence", resourceCulture);
            }
        }
        
        internal static string UIMessages_Shift_CloseShift {
            get {
                return ResourceManager.GetString("UIMessages_Shift_CloseShift", resourceCulture);
            }
        }
        
        internal static string UIMessages_Shift_OpenShift {
            get {
                return ResourceManager.GetString("UIMessages_Shift_OpenShift", resourceCulture);
            }
        }
        
        internal static string UIMessages_Shift_StopTerminals {
            get {
                return ResourceManager.GetString("UIMessages_Shift_StopTerminals", resourceCulture);
            }
        }
        
        internal static string UIMessages_ShiftOpenSuccessfull {
            get {
                return ResourceManager.GetString("UIMessages_ShiftOpenSuccessfull", resourceCulture);
            }
        }
        
        internal static string UIMessages_StatusReportConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_StatusReportConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_UnlockFrConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_UnlockFrConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_XReportConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_XReportConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_ZReportConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_ZReportConfirmation", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_COMMON__LAST_VALUE {
            get {
                return ResourceManager.GetString("UiScreens_screen_COMMON__LAST_VALUE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_COMMON_ABOUT {
            get {
                return ResourceManager.GetString("UiScreens_screen_COMMON_ABOUT", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_COMMON_ACTIVATION {
            get {
                return ResourceManager.GetString("UiScreens_screen_COMMON_ACTIVATION", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_COMMON_ARCHIVE {
            get {
                return ResourceManager.GetString("UiScreens_screen_COMMON_ARCHIVE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_COMMON_ARCHIVECREATIONCONFIRMATION {
            get {
                return ResourceManager.GetString("UiScreens_screen_COMMON_ARCHIVECREATIONCONFIRMATION", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_COMMON_SYSTEMINIT {
            get {
                return ResourceManager.GetString("UiScreens_screen_COMMON_SYSTEMINIT", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR__LAST_VALUE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR__LAST_VALUE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_ACCESSROLE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_ACCESSROLE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_ACCESSROLECONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_ACCESSROLECONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_BANKCARDTERMINAL {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_BANKCARDTERMINAL", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_BANKCARDTERMINALCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_BANKCARDTERMINALCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_BARCODECOLLECTOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_BARCODECOLLECTOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_BARCODECOLLECTORCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_BARCODECOLLECTORCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_BILLACCEPTOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_BILLACCEPTOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_BILLACCEPTORCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_BILLACCEPTORCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_COMPUTER {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_COMPUTER", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_COMPUTERCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_COMPUTERCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_CONFIGURATION {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_CONFIGURATORPASSWORD {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_CONFIGURATORPASSWORD", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_DEPARTMENT {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_DEPARTMENT", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_DEPARTMENTCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_DEPARTMENTCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_DEVICECHECKSTATE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_DEVICECHECKSTATE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_DEVICEFINDSTATE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_DEVICEFINDSTATE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_DISCOUNT {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_DISCOUNT", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_DISCOUNTCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_DISCOUNTCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FIRSTLAUNCH {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FIRSTLAUNCH", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FISCALREG {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FISCALREG", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FISCALREGCHEQUETEMPLATE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FISCALREGCHEQUETEMPLATE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FISCALREGCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FISCALREGCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FUELKIND {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FUELKIND", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FUELKINDCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FUELKINDCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FUELPUMP {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FUELPUMP", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FUELPUMPCHANNEL {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FUELPUMPCHANNEL", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FUELPUMPCHANNELCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FUELPUMPCHANNELCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FUELPUMPCHECKFUELTEMPERING {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FUELPUMPCHECKFUELTEMPERING", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FUELPUMPCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FUELPUMPCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FUELTANK {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FUELTANK", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FUELTANKCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FUELTANKCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_FUELTANKGRADTABLE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_FUELTANKGRADTABLE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_GASKITREPORT {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_GASKITREPORT", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_GASKITREPORTCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_GASKITREPORTCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_GASKITREPORTSORTING {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_GASKITREPORTSORTING", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_GASNETCARDSPARAMS {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_GASNETCARDSPARAMS", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_HOTKEYCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_HOTKEYCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_LEVELMETER {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_LEVELMETER", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_LEVELMETERCHANNEL {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_LEVELMETERCHANNEL", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_LEVELMETERCHANNELCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_LEVELMETERCHANNELCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_LEVELMETERCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_LEVELMETERCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_LOGMANAGER {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_LOGMANAGER", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_MODULE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_MODULE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_MODULECONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_MODULECONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_PAYMODE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_PAYMODE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_PAYMODECHEQUETEMPLATE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_PAYMODECHEQUETEMPLATE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_PAYMODECONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_PAYMODECONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_PINPAD {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_PINPAD", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_PINPADCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_PINPADCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_PUMPTESTCHEQUETEMPLATE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_PUMPTESTCHEQUETEMPLATE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_READLOGINCARDNUMBERPROGRESS {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_READLOGINCARDNUMBERPROGRESS", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_SCANNER {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_SCANNER", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_SCANNERCHECKSTATE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_SCANNERCHECKSTATE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_SCANNERCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_SCANNERCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_SERVICEFUELERWP {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_SERVICEFUELERWP", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_SERVICEFUELERWPCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_SERVICEFUELERWPCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_SESSIONDIALOG {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_SESSIONDIALOG", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_STATIONCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_STATIONCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_SUBMITPASSWORD {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_SUBMITPASSWORD", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_SUBMITPASSWORDWITHCOMMENT {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_SUBMITPASSWORDWITHCOMMENT", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_TERMINAL {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_TERMINAL", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_TERMINALCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_TERMINALCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_TRADECONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_TRADECONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_TRADEDISPLAY {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_TRADEDISPLAY", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_TRADEDISPLAYCHECKSTATE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_TRADEDISPLAYCHECKSTATE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_TRADEDISPLAYCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_TRADEDISPLAYCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_TSTERMINAL {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_TSTERMINAL", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_TSTERMINALCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_TSTERMINALCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_UNITCONTROLLER {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_UNITCONTROLLER", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_UNITCONTROLLERCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_UNITCONTROLLERCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_USER {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_USER", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_USERCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_USERCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_VERSIONCONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_VERSIONCONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_WORKPLACE {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_WORKPLACE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_CONFIGURATOR_WORKPLACECONFIGURATOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_CONFIGURATOR_WORKPLACECONFIGURATOR", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_GkTerminal__LAST_VALUE {
            get {
                return ResourceManager.GetString("UiScreens_screen_GkTerminal__LAST_VALUE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_GkTerminal_CHEQUE_SMS_INPUT {
            get {
                return ResourceManager.GetString("UiScreens_screen_GkTerminal_CHEQUE_SMS_INPUT", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_GkTerminal_CHEQUE_TYPE_CHOICE {
            get {
                return ResourceManager.GetString("UiScreens_screen_GkTerminal_CHEQUE_TYPE_CHOICE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_GkTerminal_GNC_BONUS_USE {
            get {
                return ResourceManager.GetString("UiScreens_screen_GkTerminal_GNC_BONUS_USE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_GkTerminal_REFUND_ACTION_SELECT {
            get {
                return ResourceManager.GetString("UiScreens_screen_GkTerminal_REFUND_ACTION_SELECT", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_GkTerminal_REFUND_ID_SELECT {
            get {
                return ResourceManager.GetString("UiScreens_screen_GkTerminal_REFUND_ID_SELECT", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_GkTerminal_SERVICE_SCREEN_ADJUSTMENT {
            get {
                return ResourceManager.GetString("UiScreens_screen_GkTerminal_SERVICE_SCREEN_ADJUSTMENT", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_NULL {
            get {
                return ResourceManager.GetString("UiScreens_screen_NULL", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_OPERATOR__LAST_VALUE {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR__LAST_VALUE", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_OPERATOR_BANKCARDTERMINAL {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_BANKCARDTERMINAL", resourceCulture);
            }
        }
        
        internal static string UiScreens_screen_OPERATOR_BANKCARDTERMINALS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_BANKCARDTERMINALS", resourceCulture);
            }
        }
    }
}

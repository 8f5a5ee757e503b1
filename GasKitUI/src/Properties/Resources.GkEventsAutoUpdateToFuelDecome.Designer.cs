namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string GkEvents_AutoUpdate_ResumeDownload {
            get {
                return ResourceManager.GetString("GkEvents_AutoUpdate_ResumeDownload", resourceCulture);
            }
        }
        
        internal static string GkEvents_AutoUpdate_StartInstall {
            get {
                return ResourceManager.GetString("GkEvents_AutoUpdate_StartInstall", resourceCulture);
            }
        }
        
        internal static string GkEvents_AutoUpdate_UpdateGkVersionActualInfo {
            get {
                return ResourceManager.GetString("GkEvents_AutoUpdate_UpdateGkVersionActualInfo", resourceCulture);
            }
        }
        
        internal static string GkEvents_BankCardTerminal_BriefReport {
            get {
                return ResourceManager.GetString("GkEvents_BankCardTerminal_BriefReport", resourceCulture);
            }
        }
        
        internal static string GkEvents_BankCardTerminal_CloseBankCardTerminalShift {
            get {
                return ResourceManager.GetString("GkEvents_BankCardTerminal_CloseBankCardTerminalShift", resourceCulture);
            }
        }
        
        internal static string GkEvents_BankCardTerminal_FullReport {
            get {
                return ResourceManager.GetString("GkEvents_BankCardTerminal_FullReport", resourceCulture);
            }
        }
        
        internal static string GkEvents_BankCardTerminal_RepeatLastSlip {
            get {
                return ResourceManager.GetString("GkEvents_BankCardTerminal_RepeatLastSlip", resourceCulture);
            }
        }
        
        internal static string GkEvents_BarcodeCollector_LoadAcceptDocument {
            get {
                return ResourceManager.GetString("GkEvents_BarcodeCollector_LoadAcceptDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_BarcodeCollector_LoadInventoryDocument {
            get {
                return ResourceManager.GetString("GkEvents_BarcodeCollector_LoadInventoryDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_BarcodeCollector_SendAcceptDocument {
            get {
                return ResourceManager.GetString("GkEvents_BarcodeCollector_SendAcceptDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_BarcodeCollector_SendInventoryDocument {
            get {
                return ResourceManager.GetString("GkEvents_BarcodeCollector_SendInventoryDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_ActivatePaymentSoucer {
            get {
                return ResourceManager.GetString("GkEvents_Basket_ActivatePaymentSoucer", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_AddBankCardIncome {
            get {
                return ResourceManager.GetString("GkEvents_Basket_AddBankCardIncome", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_AddFuel {
            get {
                return ResourceManager.GetString("GkEvents_Basket_AddFuel", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_AddGoods {
            get {
                return ResourceManager.GetString("GkEvents_Basket_AddGoods", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_CalculatePurchasesParameters {
            get {
                return ResourceManager.GetString("GkEvents_Basket_CalculatePurchasesParameters", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_Close {
            get {
                return ResourceManager.GetString("GkEvents_Basket_Close", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_CorrectPurchasesParameters {
            get {
                return ResourceManager.GetString("GkEvents_Basket_CorrectPurchasesParameters", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_CreateBasketWithPurchase {
            get {
                return ResourceManager.GetString("GkEvents_Basket_CreateBasketWithPurchase", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_CreateEmptyBasket {
            get {
                return ResourceManager.GetString("GkEvents_Basket_CreateEmptyBasket", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_CreateFuelPurchase {
            get {
                return ResourceManager.GetString("GkEvents_Basket_CreateFuelPurchase", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_CustomerOfdParams {
            get {
                return ResourceManager.GetString("GkEvents_Basket_CustomerOfdParams", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_DecrementAmount {
            get {
                return ResourceManager.GetString("GkEvents_Basket_DecrementAmount", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_DiscardCorrection {
            get {
                return ResourceManager.GetString("GkEvents_Basket_DiscardCorrection", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_FinReturnCheques {
            get {
                return ResourceManager.GetString("GkEvents_Basket_FinReturnCheques", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_ForceClose {
            get {
                return ResourceManager.GetString("GkEvents_Basket_ForceClose", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_IncrementAmount {
            get {
                return ResourceManager.GetString("GkEvents_Basket_IncrementAmount", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_OnlineChequeParams {
            get {
                return ResourceManager.GetString("GkEvents_Basket_OnlineChequeParams", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_OpenBox {
            get {
                return ResourceManager.GetString("GkEvents_Basket_OpenBox", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_OpenCustomerOfdParams {
            get {
                return ResourceManager.GetString("GkEvents_Basket_OpenCustomerOfdParams", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_OpenGoodsReturn {
            get {
                return ResourceManager.GetString("GkEvents_Basket_OpenGoodsReturn", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_OpenOnlineChequeParams {
            get {
                return ResourceManager.GetString("GkEvents_Basket_OpenOnlineChequeParams", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_OpenUzbekCardType {
            get {
                return ResourceManager.GetString("GkEvents_Basket_OpenUzbekCardType", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_PrintNonFiscalCheque {
            get {
                return ResourceManager.GetString("GkEvents_Basket_PrintNonFiscalCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_PrintOverfillCheque {
            get {
                return ResourceManager.GetString("GkEvents_Basket_PrintOverfillCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_PrintReceiptCheque {
            get {
                return ResourceManager.GetString("GkEvents_Basket_PrintReceiptCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_PrintRequiredCheque {
            get {
                return ResourceManager.GetString("GkEvents_Basket_PrintRequiredCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_PrintStornoCheque {
            get {
                return ResourceManager.GetString("GkEvents_Basket_PrintStornoCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_PromoteBasket {
            get {
                return ResourceManager.GetString("GkEvents_Basket_PromoteBasket", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_RefreshPrices {
            get {
                return ResourceManager.GetString("GkEvents_Basket_RefreshPrices", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_RemoveFailedCheque {
            get {
                return ResourceManager.GetString("GkEvents_Basket_RemoveFailedCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_RemovePurchase {
            get {
                return ResourceManager.GetString("GkEvents_Basket_RemovePurchase", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_Reopen {
            get {
                return ResourceManager.GetString("GkEvents_Basket_Reopen", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_RepeatCheque {
            get {
                return ResourceManager.GetString("GkEvents_Basket_RepeatCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_ResetPayments {
            get {
                return ResourceManager.GetString("GkEvents_Basket_ResetPayments", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_SetBasketMoneyIncome {
            get {
                return ResourceManager.GetString("GkEvents_Basket_SetBasketMoneyIncome", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_SetCustomerOfdParams {
            get {
                return ResourceManager.GetString("GkEvents_Basket_SetCustomerOfdParams", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_SetIncome {
            get {
                return ResourceManager.GetString("GkEvents_Basket_SetIncome", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_SetOnlineChequeParams {
            get {
                return ResourceManager.GetString("GkEvents_Basket_SetOnlineChequeParams", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_SetPayMode {
            get {
                return ResourceManager.GetString("GkEvents_Basket_SetPayMode", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_SetUzbekCardType {
            get {
                return ResourceManager.GetString("GkEvents_Basket_SetUzbekCardType", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_TakeBasket {
            get {
                return ResourceManager.GetString("GkEvents_Basket_TakeBasket", resourceCulture);
            }
        }
        
        internal static string GkEvents_Basket_UzbekCardType {
            get {
                return ResourceManager.GetString("GkEvents_Basket_UzbekCardType", resourceCulture);
            }
        }
        
        internal static string GkEvents_BasketNotification_CancelStornoModifications {
            get {
                return ResourceManager.GetString("GkEvents_BasketNotification_CancelStornoModifications", resourceCulture);
            }
        }
        
        internal static string GkEvents_BasketNotification_ConfirmStornoModifications {
            get {
                return ResourceManager.GetString("GkEvents_BasketNotification_ConfirmStornoModifications", resourceCulture);
            }
        }
        
        internal static string GkEvents_BasketNotification_UpdateStornoIncome {
            get {
                return ResourceManager.GetString("GkEvents_BasketNotification_UpdateStornoIncome", resourceCulture);
            }
        }
        
        internal static string GkEvents_BasketProcessing_Accept {
            get {
                return ResourceManager.GetString("GkEvents_BasketProcessing_Accept", resourceCulture);
            }
        }
        
        internal static string GkEvents_BasketProcessing_Discard {
            get {
                return ResourceManager.GetString("GkEvents_BasketProcessing_Discard", resourceCulture);
            }
        }
        
        internal static string GkEvents_BasketsMergeScreen_DoBasketsMerge {
            get {
                return ResourceManager.GetString("GkEvents_BasketsMergeScreen_DoBasketsMerge", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsDocManager_CreateNewItem {
            get {
                return ResourceManager.GetString("GkEvents_CardsDocManager_CreateNewItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsDocument_ApplyDocument {
            get {
                return ResourceManager.GetString("GkEvents_CardsDocument_ApplyDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsDocument_CancelEditing {
            get {
                return ResourceManager.GetString("GkEvents_CardsDocument_CancelEditing", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsDocument_CreateNewCard {
            get {
                return ResourceManager.GetString("GkEvents_CardsDocument_CreateNewCard", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsDocument_DiscardDocument {
            get {
                return ResourceManager.GetString("GkEvents_CardsDocument_DiscardDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsDocument_ExportCards {
            get {
                return ResourceManager.GetString("GkEvents_CardsDocument_ExportCards", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsDocument_ImportCards {
            get {
                return ResourceManager.GetString("GkEvents_CardsDocument_ImportCards", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsDocument_RemoveCard {
            get {
                return ResourceManager.GetString("GkEvents_CardsDocument_RemoveCard", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsDocument_StartEditing {
            get {
                return ResourceManager.GetString("GkEvents_CardsDocument_StartEditing", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsGroupDocManager_CreateNewItem {
            get {
                return ResourceManager.GetString("GkEvents_CardsGroupDocManager_CreateNewItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_CardsGroupDocManager_EditItem {
            get {
                return ResourceManager.GetString("GkEvents_CardsGroupDocManager_EditItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_CatalogItem_SetName {
            get {
                return ResourceManager.GetString("GkEvents_CatalogItem_SetName", resourceCulture);
            }
        }
        
        internal static string GkEvents_CatalogItem_SetNum {
            get {
                return ResourceManager.GetString("GkEvents_CatalogItem_SetNum", resourceCulture);
            }
        }
        
        internal static string GkEvents_Chromium_Print {
            get {
                return ResourceManager.GetString("GkEvents_Chromium_Print", resourceCulture);
            }
        }
        
        internal static string GkEvents_Chromium_Refresh {
            get {
                return ResourceManager.GetString("GkEvents_Chromium_Refresh", resourceCulture);
            }
        }
        
        internal static string GkEvents_Chromium_Search {
            get {
                return ResourceManager.GetString("GkEvents_Chromium_Search", resourceCulture);
            }
        }
        
        internal static string GkEvents_Chromium_StopSearch {
            get {
                return ResourceManager.GetString("GkEvents_Chromium_StopSearch", resourceCulture);
            }
        }
        
        internal static string GkEvents_CommandExecution {
            get {
                return ResourceManager.GetString("GkEvents_CommandExecution", resourceCulture);
            }
        }
        
        internal static string GkEvents_Common_ComandCanNotExecute {
            get {
                return ResourceManager.GetString("GkEvents_Common_ComandCanNotExecute", resourceCulture);
            }
        }
        
        internal static string GkEvents_Common_NextItem {
            get {
                return ResourceManager.GetString("GkEvents_Common_NextItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_Common_NextPage {
            get {
                return ResourceManager.GetString("GkEvents_Common_NextPage", resourceCulture);
            }
        }
        
        internal static string GkEvents_Common_PrevItem {
            get {
                return ResourceManager.GetString("GkEvents_Common_PrevItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_Common_PrevPage {
            get {
                return ResourceManager.GetString("GkEvents_Common_PrevPage", resourceCulture);
            }
        }
        
        internal static string GkEvents_Common_Select {
            get {
                return ResourceManager.GetString("GkEvents_Common_Select", resourceCulture);
            }
        }
        
        internal static string GkEvents_CompletedGoodsDoc_ViewCompletedGoodsDocument {
            get {
                return ResourceManager.GetString("GkEvents_CompletedGoodsDoc_ViewCompletedGoodsDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configuration_ImportGasKit7Configuration {
            get {
                return ResourceManager.GetString("GkEvents_Configuration_ImportGasKit7Configuration", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_AddItem {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_AddItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_CancelConfiguration {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_CancelConfiguration", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_CancelSession {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_CancelSession", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_ChangeUser {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_ChangeUser", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_CheckDevice {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_CheckDevice", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_ClearSolroZoCardsBindings {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_ClearSolroZoCardsBindings", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_ClearSession {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_ClearSession", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_CloseDeviceCheck {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_CloseDeviceCheck", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_CloseSession {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_CloseSession", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_ConfigureScanner {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_ConfigureScanner", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_DuplicateItem {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_DuplicateItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_EditSession {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_EditSession", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_EnterPassword {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_EnterPassword", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_FinalizePumpTest {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_FinalizePumpTest", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_FuelPumpEditor_AddNozzle {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_FuelPumpEditor_AddNozzle", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_FuelPumpEditor_RemoveNozzle {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_FuelPumpEditor_RemoveNozzle", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_FuelPumpEditor_TestFuelTempering {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_FuelPumpEditor_TestFuelTempering", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_LoadConfiguration {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_LoadConfiguration", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_LoadGasKit9Configuration {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_LoadGasKit9Configuration", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_OpenItemEditor {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_OpenItemEditor", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_PreviewCheque {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_PreviewCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_Redo {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_Redo", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_RemoveItem {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_RemoveItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_RestoreItem {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_RestoreItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_StartConfiguration {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_StartConfiguration", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_StartNewSession {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_StartNewSession", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_Submit {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_Submit", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_Undo {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_Undo", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_UnLoadGasKit9Configuration {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_UnLoadGasKit9Configuration", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_UpdateDepartments {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_UpdateDepartments", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_UserEditor_AddCardNumber {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_UserEditor_AddCardNumber", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_UserEditor_AddPermittedWorkPlace {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_UserEditor_AddPermittedWorkPlace", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_UserEditor_ReadCardNumber {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_UserEditor_ReadCardNumber", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_UserEditor_ReadCardNumber_Cancel {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_UserEditor_ReadCardNumber_Cancel", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_UserEditor_RemoveCardNumber {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_UserEditor_RemoveCardNumber", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_UserEditor_RemovePermittedWorkPlace {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_UserEditor_RemovePermittedWorkPlace", resourceCulture);
            }
        }
        
        internal static string GkEvents_Configurator_ViewSessionWithoutEdit {
            get {
                return ResourceManager.GetString("GkEvents_Configurator_ViewSessionWithoutEdit", resourceCulture);
            }
        }
        
        internal static string GkEvents_Department_SetColor {
            get {
                return ResourceManager.GetString("GkEvents_Department_SetColor", resourceCulture);
            }
        }
        
        internal static string GkEvents_Department_SetService {
            get {
                return ResourceManager.GetString("GkEvents_Department_SetService", resourceCulture);
            }
        }
        
        internal static string GkEvents_Department_SetTax {
            get {
                return ResourceManager.GetString("GkEvents_Department_SetTax", resourceCulture);
            }
        }
        
        internal static string GkEvents_DocumentNozzle_SetCounterValue {
            get {
                return ResourceManager.GetString("GkEvents_DocumentNozzle_SetCounterValue", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Common_DiscardDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Common_DiscardDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Catalogs_AddBarCode {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Catalogs_AddBarCode", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Catalogs_AddItem {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Catalogs_AddItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Catalogs_ApplyDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Catalogs_ApplyDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Catalogs_DiscardDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Catalogs_DiscardDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Catalogs_RemoveItem {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Catalogs_RemoveItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Catalogs_RestoreRemovedItem {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Catalogs_RestoreRemovedItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Documents_AddInventoryDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Documents_AddInventoryDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Documents_AddItems {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Documents_AddItems", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Documents_AddMoveDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Documents_AddMoveDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Documents_AddRePriceDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Documents_AddRePriceDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Documents_AddReturnDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Documents_AddReturnDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Documents_AddSupplyDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Documents_AddSupplyDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Documents_AddWriteOffDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Documents_AddWriteOffDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Documents_ApplyDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Documents_ApplyDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_Documents_Goods_Documents_DiscardDocument {
            get {
                return ResourceManager.GetString("GkEvents_Documents_Goods_Documents_DiscardDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_ExportShiftData {
            get {
                return ResourceManager.GetString("GkEvents_ExportShiftData", resourceCulture);
            }
        }
        
        internal static string GkEvents_FindDevice_State {
            get {
                return ResourceManager.GetString("GkEvents_FindDevice_State", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_Error {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_Error", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_FindCheque {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_FindCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_Income {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_Income", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_OpenShift {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_OpenShift", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_Outcome {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_Outcome", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_PrintCheque {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_PrintCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_PrintChequeFailed {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_PrintChequeFailed", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_StatusReport {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_StatusReport", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_UnlockFr {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_UnlockFr", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_XReport {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_XReport", resourceCulture);
            }
        }
        
        internal static string GkEvents_FiscalRegistry_ZReport {
            get {
                return ResourceManager.GetString("GkEvents_FiscalRegistry_ZReport", resourceCulture);
            }
        }
        
        internal static string GkEvents_FixedDiscount_AddThreshold {
            get {
                return ResourceManager.GetString("GkEvents_FixedDiscount_AddThreshold", resourceCulture);
            }
        }
        
        internal static string GkEvents_FixedDiscount_SortThresholds {
            get {
                return ResourceManager.GetString("GkEvents_FixedDiscount_SortThresholds", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelCounterDocument_ApplyDocument {
            get {
                return ResourceManager.GetString("GkEvents_FuelCounterDocument_ApplyDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelCounterDocument_DiscardDocument {
            get {
                return ResourceManager.GetString("GkEvents_FuelCounterDocument_DiscardDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelCounterDocument_SetComment {
            get {
                return ResourceManager.GetString("GkEvents_FuelCounterDocument_SetComment", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelCounterDocument_SetCounterAdjustBySales {
            get {
                return ResourceManager.GetString("GkEvents_FuelCounterDocument_SetCounterAdjustBySales", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelCounterManager_CreateNewItem {
            get {
                return ResourceManager.GetString("GkEvents_FuelCounterManager_CreateNewItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_ApplyDocument {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_ApplyDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_DiscardDocument {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_DiscardDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_FindParamsByLevelMeters {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_FindParamsByLevelMeters", resourceCulture);
            }
        }
    }
}

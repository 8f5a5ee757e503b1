namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string GkEvents_FuelDecomeDocument_SetComment {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetComment", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueAfterDateTime {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueAfterDateTime", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueAfterDensity {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueAfterDensity", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueAfterLevel {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueAfterLevel", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueAfterTemperature {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueAfterTemperature", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueAfterVolume {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueAfterVolume", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueBeforeDateTime {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueBeforeDateTime", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueBeforeDensity {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueBeforeDensity", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueBeforeLevel {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueBeforeLevel", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueBeforeTemperature {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueBeforeTemperature", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueBeforeVolume {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueBeforeVolume", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceDateTime {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceDateTime", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceDensity {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceDensity", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceMassa {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceMassa", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceNumber {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceNumber", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceTemperature {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceTemperature", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceVolume {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueInvoiceVolume", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueTankerDriver {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueTankerDriver", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueTankerNumber {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueTankerNumber", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueVolumeDecome {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueVolumeDecome", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetDecomeValueVolumeFilled {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetDecomeValueVolumeFilled", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetFuelDecomeDensity {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetFuelDecomeDensity", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetFuelDecomeTemperature {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetFuelDecomeTemperature", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetFuelId {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetFuelId", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetLockTank {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetLockTank", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetPlankaValue {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetPlankaValue", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocument_SetTankId {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocument_SetTankId", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocumentManager_CreateNewItem {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocumentManager_CreateNewItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelDecomeDocumentManager_RemoveItem {
            get {
                return ResourceManager.GetString("GkEvents_FuelDecomeDocumentManager_RemoveItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_ApplyDocument {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_ApplyDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_DiscardDocument {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_DiscardDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_FindParamsByLevelMeters {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_FindParamsByLevelMeters", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetComment {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetComment", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetFuelId {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetFuelId", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetFuelIncomeDensity {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetFuelIncomeDensity", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetFuelIncomeTemperature {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetFuelIncomeTemperature", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueAfterDateTime {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueAfterDateTime", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueAfterDensity {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueAfterDensity", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueAfterLevel {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueAfterLevel", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueAfterTemperature {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueAfterTemperature", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueAfterVolume {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueAfterVolume", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueBeforeDateTime {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueBeforeDateTime", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueBeforeDensity {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueBeforeDensity", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueBeforeLevel {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueBeforeLevel", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueBeforeTemperature {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueBeforeTemperature", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueBeforeVolume {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueBeforeVolume", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceDateTime {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceDateTime", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceDensity {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceDensity", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceMassa {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceMassa", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceNumber {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceNumber", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceTemperature {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceTemperature", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceVolume {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueInvoiceVolume", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueTankerDriver {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueTankerDriver", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueTankerNumber {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueTankerNumber", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueVolumeFilled {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueVolumeFilled", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetIncomeValueVolumeIncome {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetIncomeValueVolumeIncome", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetLockTank {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetLockTank", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetPlankaValue {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetPlankaValue", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocument_SetTankId {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocument_SetTankId", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocumentManager_CreateNewItem {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocumentManager_CreateNewItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelIncomeDocumentManager_RemoveItem {
            get {
                return ResourceManager.GetString("GkEvents_FuelIncomeDocumentManager_RemoveItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelNozzle_SetCounterValue {
            get {
                return ResourceManager.GetString("GkEvents_FuelNozzle_SetCounterValue", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelNozzle_SetCurrentLink {
            get {
                return ResourceManager.GetString("GkEvents_FuelNozzle_SetCurrentLink", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPrice_Save {
            get {
                return ResourceManager.GetString("GkEvents_FuelPrice_Save", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPrice_SetPrice {
            get {
                return ResourceManager.GetString("GkEvents_FuelPrice_SetPrice", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPrice_StartSession {
            get {
                return ResourceManager.GetString("GkEvents_FuelPrice_StartSession", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPriceDocument_ApplyDocument {
            get {
                return ResourceManager.GetString("GkEvents_FuelPriceDocument_ApplyDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPriceDocument_DiscardDocument {
            get {
                return ResourceManager.GetString("GkEvents_FuelPriceDocument_DiscardDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPriceDocument_SetApplyDate {
            get {
                return ResourceManager.GetString("GkEvents_FuelPriceDocument_SetApplyDate", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPriceDocument_SetComment {
            get {
                return ResourceManager.GetString("GkEvents_FuelPriceDocument_SetComment", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPriceDocument_SetIsApplyImmediately {
            get {
                return ResourceManager.GetString("GkEvents_FuelPriceDocument_SetIsApplyImmediately", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPriceDocument_SetIsApplyInShiftChange {
            get {
                return ResourceManager.GetString("GkEvents_FuelPriceDocument_SetIsApplyInShiftChange", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPriceDocument_SetOrderDate {
            get {
                return ResourceManager.GetString("GkEvents_FuelPriceDocument_SetOrderDate", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPriceDocument_SetOrderNumber {
            get {
                return ResourceManager.GetString("GkEvents_FuelPriceDocument_SetOrderNumber", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPriceManager_CreateNewItem {
            get {
                return ResourceManager.GetString("GkEvents_FuelPriceManager_CreateNewItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPriceManager_RemoveItem {
            get {
                return ResourceManager.GetString("GkEvents_FuelPriceManager_RemoveItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPricesEditorViewModel_SetApplyMode {
            get {
                return ResourceManager.GetString("GkEvents_FuelPricesEditorViewModel_SetApplyMode", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_IncreaseVolumeByChange {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_IncreaseVolumeByChange", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_MovePumpNozzle {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_MovePumpNozzle", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_SetDisplayExpectedOrderSumMoney {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_SetDisplayExpectedOrderSumMoney", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_SetDisplayExpectedOrderVolume {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_SetDisplayExpectedOrderVolume", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_SetFuel {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_SetFuel", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_SetOrderSum {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_SetOrderSum", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_SetOrderVolume {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_SetOrderVolume", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_SetPumpNozzle {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_SetPumpNozzle", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_SetToFullTank {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_SetToFullTank", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_StartPump {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_StartPump", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelPurchase_StopPump {
            get {
                return ResourceManager.GetString("GkEvents_FuelPurchase_StopPump", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelTankData_SetFuelDensity {
            get {
                return ResourceManager.GetString("GkEvents_FuelTankData_SetFuelDensity", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelTankData_SetFuelLevel {
            get {
                return ResourceManager.GetString("GkEvents_FuelTankData_SetFuelLevel", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelTankData_SetFuelTemperature {
            get {
                return ResourceManager.GetString("GkEvents_FuelTankData_SetFuelTemperature", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelTankData_SetFuelVolume {
            get {
                return ResourceManager.GetString("GkEvents_FuelTankData_SetFuelVolume", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelTankData_SetWaterLevel {
            get {
                return ResourceManager.GetString("GkEvents_FuelTankData_SetWaterLevel", resourceCulture);
            }
        }
        
        internal static string GkEvents_FuelTankData_SetWaterVolume {
            get {
                return ResourceManager.GetString("GkEvents_FuelTankData_SetWaterVolume", resourceCulture);
            }
        }
        
        internal static string GkEvents_SolroZoCards_SetStronoAllowed {
            get {
                return ResourceManager.GetString("GkEvents_SolroZoCards_SetStronoAllowed", resourceCulture);
            }
        }
        
        internal static string GkEvents_SolroZoCards_SetStronoFull {
            get {
                return ResourceManager.GetString("GkEvents_SolroZoCards_SetStronoFull", resourceCulture);
            }
        }
        
        internal static string GkEvents_SolroZoCards_SetStronoPartial {
            get {
                return ResourceManager.GetString("GkEvents_SolroZoCards_SetStronoPartial", resourceCulture);
            }
        }
        
        internal static string GkEvents_SolroZoCardsBonus_Confirm {
            get {
                return ResourceManager.GetString("GkEvents_SolroZoCardsBonus_Confirm", resourceCulture);
            }
        }
        
        internal static string GkEvents_SolroZoCardsNeedPinCode_Change {
            get {
                return ResourceManager.GetString("GkEvents_SolroZoCardsNeedPinCode_Change", resourceCulture);
            }
        }
        
        internal static string GkEvents_SolroZoCardsNeedPinCode_Confirm {
            get {
                return ResourceManager.GetString("GkEvents_SolroZoCardsNeedPinCode_Confirm", resourceCulture);
            }
        }
        
        internal static string GkEvents_SolroZoGoods_StartTransmission {
            get {
                return ResourceManager.GetString("GkEvents_SolroZoGoods_StartTransmission", resourceCulture);
            }
        }
        
        internal static string GkEvents_GkDataGrid_CancelEditing {
            get {
                return ResourceManager.GetString("GkEvents_GkDataGrid_CancelEditing", resourceCulture);
            }
        }
        
        internal static string GkEvents_GkDataGrid_StartEditing {
            get {
                return ResourceManager.GetString("GkEvents_GkDataGrid_StartEditing", resourceCulture);
            }
        }
        
        internal static string GkEvents_GkdDataTransmit_Cancel {
            get {
                return ResourceManager.GetString("GkEvents_GkdDataTransmit_Cancel", resourceCulture);
            }
        }
        
        internal static string GkEvents_GkdDataTransmit_Confirm {
            get {
                return ResourceManager.GetString("GkEvents_GkdDataTransmit_Confirm", resourceCulture);
            }
        }
        
        internal static string GkEvents_GkdDataTransmitStatus_Close {
            get {
                return ResourceManager.GetString("GkEvents_GkdDataTransmitStatus_Close", resourceCulture);
            }
        }
        
        internal static string GkEvents_Good_AddBarCode {
            get {
                return ResourceManager.GetString("GkEvents_Good_AddBarCode", resourceCulture);
            }
        }
        
        internal static string GkEvents_Good_RemoveBarCode {
            get {
                return ResourceManager.GetString("GkEvents_Good_RemoveBarCode", resourceCulture);
            }
        }
        
        internal static string GkEvents_Good_SetCountry {
            get {
                return ResourceManager.GetString("GkEvents_Good_SetCountry", resourceCulture);
            }
        }
        
        internal static string GkEvents_Good_SetDepartment {
            get {
                return ResourceManager.GetString("GkEvents_Good_SetDepartment", resourceCulture);
            }
        }
        
        internal static string GkEvents_Good_SetMeasureUnit {
            get {
                return ResourceManager.GetString("GkEvents_Good_SetMeasureUnit", resourceCulture);
            }
        }
        
        internal static string GkEvents_Good_SetStatus {
            get {
                return ResourceManager.GetString("GkEvents_Good_SetStatus", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodBarCode_SetBarCode {
            get {
                return ResourceManager.GetString("GkEvents_GoodBarCode_SetBarCode", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodPurchase_SetGood {
            get {
                return ResourceManager.GetString("GkEvents_GoodPurchase_SetGood", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodPurchase_SetOrderAmount {
            get {
                return ResourceManager.GetString("GkEvents_GoodPurchase_SetOrderAmount", resourceCulture);
            }
        }
        
        internal static string GkEvents_Goods_Export {
            get {
                return ResourceManager.GetString("GkEvents_Goods_Export", resourceCulture);
            }
        }
        
        internal static string GkEvents_Goods_Import {
            get {
                return ResourceManager.GetString("GkEvents_Goods_Import", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsCatalog_OpenGoodHistory {
            get {
                return ResourceManager.GetString("GkEvents_GoodsCatalog_OpenGoodHistory", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsCatalog_RemoveBarCode {
            get {
                return ResourceManager.GetString("GkEvents_GoodsCatalog_RemoveBarCode", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsCatalog_ShowBarCodes {
            get {
                return ResourceManager.GetString("GkEvents_GoodsCatalog_ShowBarCodes", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_AddGoods {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_AddGoods", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_CancelReturn {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_CancelReturn", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_CancelReturnWithoutCheque {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_CancelReturnWithoutCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_CreateBasket {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_CreateBasket", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_PrintCheque {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_PrintCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_RemoveGoods {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_RemoveGoods", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_SetChequeDate {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_SetChequeDate", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_SetPurchaseDate {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_SetPurchaseDate", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_SetReturnAmount {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_SetReturnAmount", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_SetReturnPrice {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_SetReturnPrice", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_StartWithCheque {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_StartWithCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_StartWithoutCheque {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_StartWithoutCheque", resourceCulture);
            }
        }
        
        internal static string GkEvents_GoodsReturn_StornoAddInfo {
            get {
                return ResourceManager.GetString("GkEvents_GoodsReturn_StornoAddInfo", resourceCulture);
            }
        }
        
        internal static string GkEvents_GradTable_Clear {
            get {
                return ResourceManager.GetString("GkEvents_GradTable_Clear", resourceCulture);
            }
        }
        
        internal static string GkEvents_GradTable_Sort {
            get {
                return ResourceManager.GetString("GkEvents_GradTable_Sort", resourceCulture);
            }
        }
        
        internal static string GkEvents_GradTableItem_Add {
            get {
                return ResourceManager.GetString("GkEvents_GradTableItem_Add", resourceCulture);
            }
        }
        
        internal static string GkEvents_GradTableItem_LoadFromFile {
            get {
                return ResourceManager.GetString("GkEvents_GradTableItem_LoadFromFile", resourceCulture);
            }
        }
        
        internal static string GkEvents_GradTableItem_Remove {
            get {
                return ResourceManager.GetString("GkEvents_GradTableItem_Remove", resourceCulture);
            }
        }
        
        internal static string GkEvents_GroupsDocument_ApplyDocument {
            get {
                return ResourceManager.GetString("GkEvents_GroupsDocument_ApplyDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_GroupsDocument_CreateNewGroup {
            get {
                return ResourceManager.GetString("GkEvents_GroupsDocument_CreateNewGroup", resourceCulture);
            }
        }
        
        internal static string GkEvents_GroupsDocument_DiscardDocument {
            get {
                return ResourceManager.GetString("GkEvents_GroupsDocument_DiscardDocument", resourceCulture);
            }
        }
        
        internal static string GkEvents_GroupsDocument_RemoveGroup {
            get {
                return ResourceManager.GetString("GkEvents_GroupsDocument_RemoveGroup", resourceCulture);
            }
        }
        
        internal static string GkEvents_HotKeysParams_ApplyHotKey {
            get {
                return ResourceManager.GetString("GkEvents_HotKeysParams_ApplyHotKey", resourceCulture);
            }
        }
        
        internal static string GkEvents_HotKeysParams_CancelHotKey {
            get {
                return ResourceManager.GetString("GkEvents_HotKeysParams_CancelHotKey", resourceCulture);
            }
        }
        
        internal static string GkEvents_HotKeysParams_ClearHotKey {
            get {
                return ResourceManager.GetString("GkEvents_HotKeysParams_ClearHotKey", resourceCulture);
            }
        }
        
        internal static string GkEvents_ImportGk8LocalProcessing {
            get {
                return ResourceManager.GetString("GkEvents_ImportGk8LocalProcessing", resourceCulture);
            }
        }
        
        internal static string GkEvents_ItemEditorCommand_GetItem {
            get {
                return ResourceManager.GetString("GkEvents_ItemEditorCommand_GetItem", resourceCulture);
            }
        }
        
        internal static string GkEvents_ItemEditorCommand_OpenEditor {
            get {
                return ResourceManager.GetString("GkEvents_ItemEditorCommand_OpenEditor", resourceCulture);
            }
        }
        
        internal static string GkEvents_ItemManager_CreateNewItem {
            get {
                return ResourceManager.GetString("GkEvents_ItemManager_CreateNewItem", resourceCulture);
            }
        }
    }
}

namespace GasKitUI.Properties {
    /// <summary>
    ///   Класс ресурса со строгим типом для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    internal partial class Resources {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить элемент.
        /// </summary>
        internal static string GkEvents_ItemManager_RemoveItem {
            get {
                return ResourceManager.GetString("GkEvents_ItemManager_RemoveItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать фильтр.
        /// </summary>
        internal static string GkEvents_ItemManager_SetFilter {
            get {
                return ResourceManager.GetString("GkEvents_ItemManager_SetFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Json обновление локального процессинга.
        /// </summary>
        internal static string GkEvents_JsonUpdateLocalProcessing {
            get {
                return ResourceManager.GetString("GkEvents_JsonUpdateLocalProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать способ оплаты.
        /// </summary>
        internal static string GkEvents_LegacyPayMode_Set {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPayMode_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить товар.
        /// </summary>
        internal static string GkEvents_LegacyPump_AddGoods {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_AddGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заполнить бак.
        /// </summary>
        internal static string GkEvents_LegacyPump_FullTank {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_FullTank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заблокировать ТРК.
        /// </summary>
        internal static string GkEvents_LegacyPump_HoldPump {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_HoldPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запросить параметры покупателя оффлайн-ОФД.
        /// </summary>
        internal static string GkEvents_LegacyPump_OpenCustomerOfdParams {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_OpenCustomerOfdParams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сформировать необходимые данные для пробития чека в онлайн-ККМ.
        /// </summary>
        internal static string GkEvents_LegacyPump_OpenOnlineChequeParams {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_OpenOnlineChequeParams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запросить тип карты Узбекской системы оплаты.
        /// </summary>
        internal static string GkEvents_LegacyPump_OpenUzbekCardType {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_OpenUzbekCardType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать чека без ККМ.
        /// </summary>
        internal static string GkEvents_LegacyPump_PrintNonFiscalCheque {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_PrintNonFiscalCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать чека на ККМ.
        /// </summary>
        internal static string GkEvents_LegacyPump_PrintRequiredCheque {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_PrintRequiredCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать чека сторно на ККМ.
        /// </summary>
        internal static string GkEvents_LegacyPump_PrintStornoCheque {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_PrintStornoCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать тип оплаты для режима пистолета.
        /// </summary>
        internal static string GkEvents_LegacyPump_SetGncPayMode {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_SetGncPayMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать пистолет.
        /// </summary>
        internal static string GkEvents_LegacyPump_SetNozzle {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_SetNozzle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать заказ по сумме.
        /// </summary>
        internal static string GkEvents_LegacyPump_SetOrderBySum {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_SetOrderBySum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать заказ по объему.
        /// </summary>
        internal static string GkEvents_LegacyPump_SetOrderByVolume {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_SetOrderByVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать автономный способ оплаты.
        /// </summary>
        internal static string GkEvents_LegacyPump_SetPayMode {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_SetPayMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запустить ТРК.
        /// </summary>
        internal static string GkEvents_LegacyPump_StartPump {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_StartPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остановить ТРК.
        /// </summary>
        internal static string GkEvents_LegacyPump_StopPump {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_StopPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сброс кнопкой "Стоп".
        /// </summary>
        internal static string GkEvents_LegacyPump_StopReset {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_StopReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внести корректировочную сумму.
        /// </summary>
        internal static string GkEvents_LegacyPump_SwitchAdditionalPayment {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_SwitchAdditionalPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переключить продажу на бонусы.
        /// </summary>
        internal static string GkEvents_LegacyPump_SwitchBonuses {
            get {
                return ResourceManager.GetString("GkEvents_LegacyPump_SwitchBonuses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обнаружена проблема.
        /// </summary>
        internal static string GkEvents_LegacySales_Problem {
            get {
                return ResourceManager.GetString("GkEvents_LegacySales_Problem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать дополнительную информацию карты локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingCard_SetAdditionalInfo {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingCard_SetAdditionalInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать группу карт локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingCard_SetCardsGroupId {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingCard_SetCardsGroupId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать фонд карты локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingCard_SetFund {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingCard_SetFund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заблокировать карта локального процессинга=true.
        /// </summary>
        internal static string GkEvents_LocalProcessingCard_SetIsCardDenied {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingCard_SetIsCardDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать лимит карты локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingCard_SetLimitTypeValue {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingCard_SetLimitTypeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать объем карты локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingCard_SetLimitVolume {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingCard_SetLimitVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать локальный номер карты локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingCard_SetLocalCardNum {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingCard_SetLocalCardNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать доступное превышение счета карты локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingCard_SetOverdraft {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingCard_SetOverdraft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать пин-код карты локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingCard_SetPinCode {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingCard_SetPinCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать департаментную скидку группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetDepartmentDiscount {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetDepartmentDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать департаментный процент скидки группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetDepartmentDiscountPercent {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetDepartmentDiscountPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать департаментную цену группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetDepartmentPriceBase {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetDepartmentPriceBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ограничение департамента группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetDepartmentRestricted {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetDepartmentRestricted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать департаментный процент наценки группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetDepartmentSurchargePercent {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetDepartmentSurchargePercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать топливную скидку группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetFuelDiscount {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetFuelDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать топливный процент скидки группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetFuelDiscountPercent {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetFuelDiscountPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать топливную цену группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetFuelPrice {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetFuelPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать топливную базовую цену группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetFuelPriceBase {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetFuelPriceBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ограничить топливо группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetFuelRestricted {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetFuelRestricted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать топливную наценку группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetFuelSurcharge {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetFuelSurcharge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать топливный процент наценки группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetFuelSurchargePercent {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetFuelSurchargePercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать фонд группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetFund {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetFund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать ID группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetGroupId {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetGroupId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать имя группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetGroupName {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заблокировать группа локального процессинга=true.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetIsGroupDenied {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetIsGroupDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать лимит группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetOverdraft {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetOverdraft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать собственную топливную цену группы локального процессинга.
        /// </summary>
        internal static string GkEvents_LocalProcessingGroup_SetOwnFuelPrice {
            get {
                return ResourceManager.GetString("GkEvents_LocalProcessingGroup_SetOwnFuelPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть документ журнала.
        /// </summary>
        internal static string GkEvents_LogDocument_OpenDocument {
            get {
                return ResourceManager.GetString("GkEvents_LogDocument_OpenDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вход в систему.
        /// </summary>
        internal static string GkEvents_Login {
            get {
                return ResourceManager.GetString("GkEvents_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выход из системы.
        /// </summary>
        internal static string GkEvents_Logout {
            get {
                return ResourceManager.GetString("GkEvents_Logout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объединить корзины.
        /// </summary>
        internal static string GkEvents_MergeBasketList_MergeBaskets {
            get {
                return ResourceManager.GetString("GkEvents_MergeBasketList_MergeBaskets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить расширенную информацию смены в хранилище.
        /// </summary>
        internal static string GkEvents_ModuleStateDataDBaseServer_AddShifts {
            get {
                return ResourceManager.GetString("GkEvents_ModuleStateDataDBaseServer_AddShifts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить расширенную информацию смены из хранилища.
        /// </summary>
        internal static string GkEvents_ModuleStateDataDBaseServer_RemoveShift {
            get {
                return ResourceManager.GetString("GkEvents_ModuleStateDataDBaseServer_RemoveShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объединить корзины.
        /// </summary>
        internal static string GkEvents_ModuleStateDataSalesServer_GisMtOfflineInit {
            get {
                return ResourceManager.GetString("GkEvents_ModuleStateDataSalesServer_GisMtOfflineInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перейти назад в истории навигации.
        /// </summary>
        internal static string GkEvents_Navigation_Back {
            get {
                return ResourceManager.GetString("GkEvents_Navigation_Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перейти вперед в истории навигации.
        /// </summary>
        internal static string GkEvents_Navigation_Forward {
            get {
                return ResourceManager.GetString("GkEvents_Navigation_Forward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть диалог.
        /// </summary>
        internal static string GkEvents_Navigation_HideModal {
            get {
                return ResourceManager.GetString("GkEvents_Navigation_HideModal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть назад в истории навигации.
        /// </summary>
        internal static string GkEvents_Navigation_Open {
            get {
                return ResourceManager.GetString("GkEvents_Navigation_Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перейти в экран.
        /// </summary>
        internal static string GkEvents_Navigation_OpenFillingTest {
            get {
                return ResourceManager.GetString("GkEvents_Navigation_OpenFillingTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пистолет был оторван от ТРК, но продажа не была закрыта. Провести сброс продажи вручную на панели.
        /// </summary>
        internal static string GkEvents_NozzleTearOffAlert {
            get {
                return ResourceManager.GetString("GkEvents_NozzleTearOffAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Был сформирован онлайн чек на сервере!.
        /// </summary>
        internal static string GkEvents_OnlineCheck {
            get {
                return ResourceManager.GetString("GkEvents_OnlineCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перейти к проблеме.
        /// </summary>
        internal static string GkEvents_OpenValidationProblem {
            get {
                return ResourceManager.GetString("GkEvents_OpenValidationProblem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Деактивировать внесение (используется только в АРМЕ кассира).
        /// </summary>
        internal static string GkEvents_PaymentIncome_Deactivate {
            get {
                return ResourceManager.GetString("GkEvents_PaymentIncome_Deactivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать сумму внесения.
        /// </summary>
        internal static string GkEvents_PaymentIncome_SetIncomeSum {
            get {
                return ResourceManager.GetString("GkEvents_PaymentIncome_SetIncomeSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавление карты оплаты.
        /// </summary>
        internal static string GkEvents_Paymode_AddCard {
            get {
                return ResourceManager.GetString("GkEvents_Paymode_AddCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление карты оплаты.
        /// </summary>
        internal static string GkEvents_Paymode_RemoveCard {
            get {
                return ResourceManager.GetString("GkEvents_Paymode_RemoveCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подтвердить проблему.
        /// </summary>
        internal static string GkEvents_ProblemResolver_ConfirmProblem {
            get {
                return ResourceManager.GetString("GkEvents_ProblemResolver_ConfirmProblem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подтвердить все проблемы.
        /// </summary>
        internal static string GkEvents_ProblemResolver_ConfirmProblems {
            get {
                return ResourceManager.GetString("GkEvents_ProblemResolver_ConfirmProblems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остановить все ТРК.
        /// </summary>
        internal static string GkEvents_PumpsManager_StopAllPumps {
            get {
                return ResourceManager.GetString("GkEvents_PumpsManager_StopAllPumps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переключить автозапуск ТРК.
        /// </summary>
        internal static string GkEvents_PumpsManager_ToggleAutostart {
            get {
                return ResourceManager.GetString("GkEvents_PumpsManager_ToggleAutostart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обнаружен пистолет, открыт экран тестового отпуска..
        /// </summary>
        internal static string GkEvents_PumpTestFilling {
            get {
                return ResourceManager.GetString("GkEvents_PumpTestFilling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавление топлива на расходной накладной.
        /// </summary>
        internal static string GkEvents_RemainingFuelDocument_AddFuelDecome {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelDocument_AddFuelDecome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавление топлива на приходной накладной.
        /// </summary>
        internal static string GkEvents_RemainingFuelDocument_AddFuelIncome {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelDocument_AddFuelIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный бак по журналу.
        /// </summary>
        internal static string GkEvents_RemainingFuelDocument_AdjustSelectedTankByJournal {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelDocument_AdjustSelectedTankByJournal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный бак по уровнемерам.
        /// </summary>
        internal static string GkEvents_RemainingFuelDocument_AdjustSelectedTankByLevelMeters {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelDocument_AdjustSelectedTankByLevelMeters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Применение документа.
        /// </summary>
        internal static string GkEvents_RemainingFuelDocument_ApplyDocument {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelDocument_ApplyDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена документа.
        /// </summary>
        internal static string GkEvents_RemainingFuelDocument_DiscardDocument {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelDocument_DiscardDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открытие документа для редактирования.
        /// </summary>
        internal static string GkEvents_RemainingFuelDocument_OpenEditingDocument {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelDocument_OpenEditingDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбран по уровнемерам.
        /// </summary>
        internal static string GkEvents_RemainingFuelDocument_SetByLevelMeters {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelDocument_SetByLevelMeters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение комментария.
        /// </summary>
        internal static string GkEvents_RemainingFuelDocument_SetComment {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelDocument_SetComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установить по журналу банка провизорной накладной.
        /// </summary>
        internal static string GkEvents_RemainingFuelDocument_SetFuelTankAdjustByJournal {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelDocument_SetFuelTankAdjustByJournal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание нового.
        /// </summary>
        internal static string GkEvents_RemainingFuelManager_CreateNewItem {
            get {
                return ResourceManager.GetString("GkEvents_RemainingFuelManager_CreateNewItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить элемент.
        /// </summary>
        internal static string GkEvents_ReportForm_AddElement {
            get {
                return ResourceManager.GetString("GkEvents_ReportForm_AddElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить элемент вниз.
        /// </summary>
        internal static string GkEvents_ReportForm_Element_MoveDown {
            get {
                return ResourceManager.GetString("GkEvents_ReportForm_Element_MoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить элемент вверх.
        /// </summary>
        internal static string GkEvents_ReportForm_Element_MoveUp {
            get {
                return ResourceManager.GetString("GkEvents_ReportForm_Element_MoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить элемент ниже списка.
        /// </summary>
        internal static string GkEvents_ReportForm_MoveDown {
            get {
                return ResourceManager.GetString("GkEvents_ReportForm_MoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить элемент в конец списка.
        /// </summary>
        internal static string GkEvents_ReportForm_MoveOnBottom {
            get {
                return ResourceManager.GetString("GkEvents_ReportForm_MoveOnBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить элемент в начало списка.
        /// </summary>
        internal static string GkEvents_ReportForm_MoveOnTop {
            get {
                return ResourceManager.GetString("GkEvents_ReportForm_MoveOnTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить элемент выше списка.
        /// </summary>
        internal static string GkEvents_ReportForm_MoveUp {
            get {
                return ResourceManager.GetString("GkEvents_ReportForm_MoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить элемент.
        /// </summary>
        internal static string GkEvents_ReportForm_RemoveElement {
            get {
                return ResourceManager.GetString("GkEvents_ReportForm_RemoveElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Применить фильтр к отчету.
        /// </summary>
        internal static string GkEvents_ReportManager_ApplyFilter {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_ApplyFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистить фильтры у отчета.
        /// </summary>
        internal static string GkEvents_ReportManager_ClearFilter {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_ClearFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Применение текущего шаблона фильтра.
        /// </summary>
        internal static string GkEvents_ReportManager_Filter_Apply {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_Filter_Apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена изменений в текущем шаблоне фильтра.
        /// </summary>
        internal static string GkEvents_ReportManager_Filter_CancelTemplate {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_Filter_CancelTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистка фильтра.
        /// </summary>
        internal static string GkEvents_ReportManager_Filter_Clear {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_Filter_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена изменений в текущем шаблоне фильтра.
        /// </summary>
        internal static string GkEvents_ReportManager_Filter_Discard {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_Filter_Discard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление текущего шаблона фильтра.
        /// </summary>
        internal static string GkEvents_ReportManager_Filter_Remove {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_Filter_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранение текущего шаблона фильтра.
        /// </summary>
        internal static string GkEvents_ReportManager_Filter_Save {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_Filter_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранение текущего шаблона фильтра под новым именем.
        /// </summary>
        internal static string GkEvents_ReportManager_Filter_SaveAs {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_Filter_SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чтение событий отчета.
        /// </summary>
        internal static string GkEvents_ReportManager_ReadReportEvents {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_ReadReportEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление доступных фильтров.
        /// </summary>
        internal static string GkEvents_ReportManager_RefreshAvailAbleFilters {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_RefreshAvailAbleFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить фильтр у отчета.
        /// </summary>
        internal static string GkEvents_ReportManager_RemoveFilter {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_RemoveFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать диапазон отображения в отчетах.
        /// </summary>
        internal static string GkEvents_ReportManager_SetTimeRange {
            get {
                return ResourceManager.GetString("GkEvents_ReportManager_SetTimeRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание новой корзины.
        /// </summary>
        internal static string GkEvents_SalesBasketManager_CreateNewBasket {
            get {
                return ResourceManager.GetString("GkEvents_SalesBasketManager_CreateNewBasket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установить внесенную сумму и способ начисления бонусов.
        /// </summary>
        internal static string GkEvents_SalesBasketManager_SetBasketBonusIncome {
            get {
                return ResourceManager.GetString("GkEvents_SalesBasketManager_SetBasketBonusIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Взятие корзины.
        /// </summary>
        internal static string GkEvents_SalesBasketManager_TakeBasket {
            get {
                return ResourceManager.GetString("GkEvents_SalesBasketManager_TakeBasket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрытие смены.
        /// </summary>
        internal static string GkEvents_ShiftManager_CloseShift {
            get {
                return ResourceManager.GetString("GkEvents_ShiftManager_CloseShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открытие смены.
        /// </summary>
        internal static string GkEvents_ShiftManager_OpenShift {
            get {
                return ResourceManager.GetString("GkEvents_ShiftManager_OpenShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задать оператора в смену.
        /// </summary>
        internal static string GkEvents_ShiftManager_SetOperatorInShift {
            get {
                return ResourceManager.GetString("GkEvents_ShiftManager_SetOperatorInShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остановить сервис на терминалах ГК.
        /// </summary>
        internal static string GkEvents_ShiftManager_StopServiceOnGkTerminals {
            get {
                return ResourceManager.GetString("GkEvents_ShiftManager_StopServiceOnGkTerminals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение признака нахождения в смене.
        /// </summary>
        internal static string GkEvents_ShiftOperator_ChangeIsInShift {
            get {
                return ResourceManager.GetString("GkEvents_ShiftOperator_ChangeIsInShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение адреса торговой точки.
        /// </summary>
        internal static string GkEvents_Store_SetAddress {
            get {
                return ResourceManager.GetString("GkEvents_Store_SetAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение комментария торговой точки.
        /// </summary>
        internal static string GkEvents_Store_SetComment {
            get {
                return ResourceManager.GetString("GkEvents_Store_SetComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установка организации в складе.
        /// </summary>
        internal static string GkEvents_Store_SetOrganisations {
            get {
                return ResourceManager.GetString("GkEvents_Store_SetOrganisations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение адреса поставщика.
        /// </summary>
        internal static string GkEvents_Supplier_SetAddress {
            get {
                return ResourceManager.GetString("GkEvents_Supplier_SetAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение комментария поставщика.
        /// </summary>
        internal static string GkEvents_Supplier_SetComment {
            get {
                return ResourceManager.GetString("GkEvents_Supplier_SetComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установка полного имени в поставщика.
        /// </summary>
        internal static string GkEvents_Supplier_SetFullName {
            get {
                return ResourceManager.GetString("GkEvents_Supplier_SetFullName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Взятие документа.
        /// </summary>
        internal static string GkEvents_TakeDocument {
            get {
                return ResourceManager.GetString("GkEvents_TakeDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установить способ ведения документа?.
        /// </summary>
        internal static string GkEvents_TakeDocumentQuestion {
            get {
                return ResourceManager.GetString("GkEvents_TakeDocumentQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавление ТРК слева.
        /// </summary>
        internal static string GkEvents_Terminal_AddLeftFuelPump {
            get {
                return ResourceManager.GetString("GkEvents_Terminal_AddLeftFuelPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавление ТРК справа.
        /// </summary>
        internal static string GkEvents_Terminal_AddRightFuelPump {
            get {
                return ResourceManager.GetString("GkEvents_Terminal_AddRightFuelPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление ТРК слева.
        /// </summary>
        internal static string GkEvents_Terminal_RemoveLeftFuelPump {
            get {
                return ResourceManager.GetString("GkEvents_Terminal_RemoveLeftFuelPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление ТРК справа.
        /// </summary>
        internal static string GkEvents_Terminal_RemoveRightFuelPump {
            get {
                return ResourceManager.GetString("GkEvents_Terminal_RemoveRightFuelPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        internal static string GkEvents_TestFilling_Close {
            get {
                return ResourceManager.GetString("GkEvents_TestFilling_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение комментария.
        /// </summary>
        internal static string GkEvents_TestFilling_SetComment {
            get {
                return ResourceManager.GetString("GkEvents_TestFilling_SetComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение измеренного объема.
        /// </summary>
        internal static string GkEvents_TestFilling_SetMeasuredVolume {
            get {
                return ResourceManager.GetString("GkEvents_TestFilling_SetMeasuredVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объема тестового отпуска.
        /// </summary>
        internal static string GkEvents_TestFilling_SetTestVolume {
            get {
                return ResourceManager.GetString("GkEvents_TestFilling_SetTestVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Применение конфигурационного файла.
        /// </summary>
        internal static string GkEvents_Version_ApplyConfigVersion {
            get {
                return ResourceManager.GetString("GkEvents_Version_ApplyConfigVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение адреса склада.
        /// </summary>
        internal static string GkEvents_Warehouse_SetAddress {
            get {
                return ResourceManager.GetString("GkEvents_Warehouse_SetAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение комментария склада.
        /// </summary>
        internal static string GkEvents_Warehouse_SetComment {
            get {
                return ResourceManager.GetString("GkEvents_Warehouse_SetComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установка организации в складе.
        /// </summary>
        internal static string GkEvents_Warehouse_SetOrganisations {
            get {
                return ResourceManager.GetString("GkEvents_Warehouse_SetOrganisations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Страны.
        /// </summary>
        internal static string GoodsCatalogType_Country {
            get {
                return ResourceManager.GetString("GoodsCatalogType_Country", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отделы.
        /// </summary>
        internal static string GoodsCatalogType_Department {
            get {
                return ResourceManager.GetString("GoodsCatalogType_Department", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список товаров импортируется. Просмотрите его в каталоге товаров..
        /// </summary>
        internal static string GoodsCatalogType_Goods {
            get {
                return ResourceManager.GetString("GoodsCatalogType_Goods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единицы измерения товаров.
        /// </summary>
        internal static string GoodsCatalogType_MeasureUnit {
            get {
                return ResourceManager.GetString("GoodsCatalogType_MeasureUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Торговые точки.
        /// </summary>
        internal static string GoodsCatalogType_Story {
            get {
                return ResourceManager.GetString("GoodsCatalogType_Story", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поставщики.
        /// </summary>
        internal static string GoodsCatalogType_Supplier {
            get {
                return ResourceManager.GetString("GoodsCatalogType_Supplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Склады.
        /// </summary>
        internal static string GoodsCatalogType_Warehouse {
            get {
                return ResourceManager.GetString("GoodsCatalogType_Warehouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес.
        /// </summary>
        internal static string GoodsExcelTableHeader_Address {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество.
        /// </summary>
        internal static string GoodsExcelTableHeader_Amount {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Артикул.
        /// </summary>
        internal static string GoodsExcelTableHeader_Article {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Article", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Штриход.
        /// </summary>
        internal static string GoodsExcelTableHeader_BarCode {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_BarCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код.
        /// </summary>
        internal static string GoodsExcelTableHeader_Code {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет.
        /// </summary>
        internal static string GoodsExcelTableHeader_Color {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарий.
        /// </summary>
        internal static string GoodsExcelTableHeader_Comment {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Страна.
        /// </summary>
        internal static string GoodsExcelTableHeader_Country {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Country", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отдел.
        /// </summary>
        internal static string GoodsExcelTableHeader_Department {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Department", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Признак принудительной маркировки.
        /// </summary>
        internal static string GoodsExcelTableHeader_IsForcedMarked {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_IsForcedMarked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Товар является весовым.
        /// </summary>
        internal static string GoodsExcelTableHeader_IsWeightGoods {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_IsWeightGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ГТИН.
        /// </summary>
        internal static string GoodsExcelTableHeader_KazakhGtin {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_KazakhGtin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НТИН.
        /// </summary>
        internal static string GoodsExcelTableHeader_KazakhNtin {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_KazakhNtin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единица измерения.
        /// </summary>
        internal static string GoodsExcelTableHeader_MeasureUnit {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_MeasureUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наименование.
        /// </summary>
        internal static string GoodsExcelTableHeader_Name {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Организации.
        /// </summary>
        internal static string GoodsExcelTableHeader_Organisations {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Organisations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цена.
        /// </summary>
        internal static string GoodsExcelTableHeader_Price {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип предмета расчета.
        /// </summary>
        internal static string GoodsExcelTableHeader_SellItemType {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_SellItemType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Услуга.
        /// </summary>
        internal static string GoodsExcelTableHeader_Service {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние.
        /// </summary>
        internal static string GoodsExcelTableHeader_Status {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Система налогообложения.
        /// </summary>
        internal static string GoodsExcelTableHeader_TaxSystem {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_TaxSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единая минимальная цена (ЕРОЗ).
        /// </summary>
        internal static string GoodsExcelTableHeader_UnifiedMinimalPrice {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_UnifiedMinimalPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ИКПУ.
        /// </summary>
        internal static string GoodsExcelTableHeader_UzbekIkpuCode {
            get {
                return ResourceManager.GetString("GoodsExcelTableHeader_UzbekIkpuCode", resourceCulture);
            }
        }
    }
}

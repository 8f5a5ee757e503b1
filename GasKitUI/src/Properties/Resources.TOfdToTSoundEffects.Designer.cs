namespace GasKitUI.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    internal partial class Resources {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кор. изд. 105 - Доход.
        /// </summary>
        internal static string TOfdCorrection105Type_OC105TIncome {
            get {
                return ResourceManager.GetString("TOfdCorrection105Type_OC105TIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кор. изд. 105 - Расход.
        /// </summary>
        internal static string TOfdCorrection105Type_OC105TOutcome {
            get {
                return ResourceManager.GetString("TOfdCorrection105Type_OC105TOutcome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кор. изд. 12 - Продажа.
        /// </summary>
        internal static string TOfdCorrection12Type_OC12TSale {
            get {
                return ResourceManager.GetString("TOfdCorrection12Type_OC12TSale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кор. изд. 12 - Сторно.
        /// </summary>
        internal static string TOfdCorrection12Type_OC12TStorno {
            get {
                return ResourceManager.GetString("TOfdCorrection12Type_OC12TStorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не поддерживается.
        /// </summary>
        internal static string TOfdFfdVersions_ffdUnsupported {
            get {
                return ResourceManager.GetString("TOfdFfdVersions_ffdUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ФФД версии 1.0.
        /// </summary>
        internal static string TOfdFfdVersions_ffdVer10 {
            get {
                return ResourceManager.GetString("TOfdFfdVersions_ffdVer10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ФФД версии 1.05.
        /// </summary>
        internal static string TOfdFfdVersions_ffdVer105 {
            get {
                return ResourceManager.GetString("TOfdFfdVersions_ffdVer105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ФФД версии 1.1.
        /// </summary>
        internal static string TOfdFfdVersions_ffdVer11 {
            get {
                return ResourceManager.GetString("TOfdFfdVersions_ffdVer11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ФФД версии 1.2.
        /// </summary>
        internal static string TOfdFfdVersions_ffdVer12 {
            get {
                return ResourceManager.GetString("TOfdFfdVersions_ffdVer12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обмен по протоколу с ТРК Tokheim добавлением нуля к нечетному числу цифр числа насоса и нулевого байта в начало имени команды.
        /// </summary>
        internal static string TokheimEnum_Tokheim0001 {
            get {
                return ResourceManager.GetString("TokheimEnum_Tokheim0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обмен по протоколу с ТРК Tokheim с добавлением нуля к нечетному числу цифр числа насоса и после конца tuogjlxrb.
        /// </summary>
        internal static string TokheimEnum_Tokheim001 {
            get {
                return ResourceManager.GetString("TokheimEnum_Tokheim001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обмен по протоколу с ТРК Tokheim c добавлением нулевого байта в начало имени команды.
        /// </summary>
        internal static string TokheimEnum_Tokheim01 {
            get {
                return ResourceManager.GetString("TokheimEnum_Tokheim01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обмен по протоколу с ТРК Tokheim обычный.
        /// </summary>
        internal static string TokheimEnum_Tokheim1 {
            get {
                return ResourceManager.GetString("TokheimEnum_Tokheim1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обмен по протоколу с ТРК Tokheim с добавлением нулю к нечетному числу цифр числа насоса.
        /// </summary>
        internal static string TokheimEnum_Tokheim10 {
            get {
                return ResourceManager.GetString("TokheimEnum_Tokheim10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обмен по протоколу с ТРК Tokheim с добавлением байта FF к нечетному числу цифр числа насоса.
        /// </summary>
        internal static string TokheimEnum_Tokheim100 {
            get {
                return ResourceManager.GetString("TokheimEnum_Tokheim100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заказ по сумме.
        /// </summary>
        internal static string TOrderSumMode_OrderSumModeBySum {
            get {
                return ResourceManager.GetString("TOrderSumMode_OrderSumModeBySum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округлять в резервуар:.
        /// </summary>
        internal static string TOrderSumMode_OrderSumModeDiscountToTank {
            get {
                return ResourceManager.GetString("TOrderSumMode_OrderSumModeDiscountToTank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределен.
        /// </summary>
        internal static string TOrderSumMode_OrderSumModeUndefined {
            get {
                return ResourceManager.GetString("TOrderSumMode_OrderSumModeUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округлять вниз.
        /// </summary>
        internal static string TOrderSumMode_OrderSumModeVolumeRoundDown {
            get {
                return ResourceManager.GetString("TOrderSumMode_OrderSumModeVolumeRoundDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округлять вверх посредством добавления сдачи.
        /// </summary>
        internal static string TOrderSumMode_OrderSumModeVolumeRoundUpByChange {
            get {
                return ResourceManager.GetString("TOrderSumMode_OrderSumModeVolumeRoundUpByChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестен.
        /// </summary>
        internal static string TPayKind_PAY_AUTO {
            get {
                return ResourceManager.GetString("TPayKind_PAY_AUTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наличные.
        /// </summary>
        internal static string TPayKind_PAY_CASH {
            get {
                return ResourceManager.GetString("TPayKind_PAY_CASH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оплата не производилась.
        /// </summary>
        internal static string TPayKind_PAY_INVALID {
            get {
                return ResourceManager.GetString("TPayKind_PAY_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Безналичные.
        /// </summary>
        internal static string TPayKind_PAY_NON_CASH {
            get {
                return ResourceManager.GetString("TPayKind_PAY_NON_CASH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные аутентификации находятся в pBuffer.
        /// </summary>
        internal static string TPayModeCheckTypes_PMDCKLoadParams {
            get {
                return ResourceManager.GetString("TPayModeCheckTypes_PMDCKLoadParams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределен.
        /// </summary>
        internal static string TPayModeCheckTypes_PMDCKUndefined {
            get {
                return ResourceManager.GetString("TPayModeCheckTypes_PMDCKUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цены от другого вида оплаты.
        /// </summary>
        internal static string TPayModePriceSource_PSAnotherPayMode {
            get {
                return ResourceManager.GetString("TPayModePriceSource_PSAnotherPayMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цены отсутствуют.
        /// </summary>
        internal static string TPayModePriceSource_PSNoPrices {
            get {
                return ResourceManager.GetString("TPayModePriceSource_PSNoPrices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цены собственные.
        /// </summary>
        internal static string TPayModePriceSource_PSOwnPrices {
            get {
                return ResourceManager.GetString("TPayModePriceSource_PSOwnPrices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестно.
        /// </summary>
        internal static string TPayModePriceSource_PSUndefined {
            get {
                return ResourceManager.GetString("TPayModePriceSource_PSUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаблоны от другого вида оплаты.
        /// </summary>
        internal static string TPayModeTemplateSource_TSOtherPayMode {
            get {
                return ResourceManager.GetString("TPayModeTemplateSource_TSOtherPayMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаблоны собственные.
        /// </summary>
        internal static string TPayModeTemplateSource_TSSelf {
            get {
                return ResourceManager.GetString("TPayModeTemplateSource_TSSelf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаблоны неизвестны.
        /// </summary>
        internal static string TPayModeTemplateSource_TSUnknown {
            get {
                return ResourceManager.GetString("TPayModeTemplateSource_TSUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Банковская карта (в системе эквайринга).
        /// </summary>
        internal static string TPayModeTypes_PMTBankCardProcessing {
            get {
                return ResourceManager.GetString("TPayModeTypes_PMTBankCardProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Топливные карты Сбербанка (не использкются).
        /// </summary>
        internal static string TPayModeTypes_PMTFuelBusinessSberbank {
            get {
                return ResourceManager.GetString("TPayModeTypes_PMTFuelBusinessSberbank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Transact-терминалы.
        /// </summary>
        internal static string TPayModeTypes_PMTSolroZoCards {
            get {
                return ResourceManager.GetString("TPayModeTypes_PMTSolroZoCards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Литрофонд.
        /// </summary>
        internal static string TPayModeTypes_PMTLitreFundTerminal {
            get {
                return ResourceManager.GetString("TPayModeTypes_PMTLitreFundTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Литрофонд (устаревшее).
        /// </summary>
        internal static string TPayModeTypes_PMTLitreFundTerminal_obsolete {
            get {
                return ResourceManager.GetString("TPayModeTypes_PMTLitreFundTerminal_obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чип карты БЗНК.
        /// </summary>
        internal static string TPayModeTypes_PMTLocalCards {
            get {
                return ResourceManager.GetString("TPayModeTypes_PMTLocalCards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Petrol Plus.
        /// </summary>
        internal static string TPayModeTypes_PMTPetrolPlus {
            get {
                return ResourceManager.GetString("TPayModeTypes_PMTPetrolPlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наличные или пластиковые карты.
        /// </summary>
        internal static string TPayModeTypes_PMTSimple {
            get {
                return ResourceManager.GetString("TPayModeTypes_PMTSimple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестная.
        /// </summary>
        internal static string TPayModeTypes_PMTUnknown {
            get {
                return ResourceManager.GetString("TPayModeTypes_PMTUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбербанк.
        /// </summary>
        internal static string TPinPadProtocols_PPPSberbank {
            get {
                return ResourceManager.GetString("TPinPadProtocols_PPPSberbank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Юнителлер.
        /// </summary>
        internal static string TPinPadProtocols_PPPUniteller {
            get {
                return ResourceManager.GetString("TPinPadProtocols_PPPUniteller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на [не определен].
        /// </summary>
        internal static string TPinPadProtocols_PPPUnknown {
            get {
                return ResourceManager.GetString("TPinPadProtocols_PPPUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Активна корзина.
        /// </summary>
        internal static string TProblemKinds_PKActiveBasket {
            get {
                return ResourceManager.GetString("TProblemKinds_PKActiveBasket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Активна заправка на контроллере.
        /// </summary>
        internal static string TProblemKinds_PKActiveFuelTestFilling {
            get {
                return ResourceManager.GetString("TProblemKinds_PKActiveFuelTestFilling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Активен возврат товара.
        /// </summary>
        internal static string TProblemKinds_PKActiveGoodsReturn {
            get {
                return ResourceManager.GetString("TProblemKinds_PKActiveGoodsReturn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На платежном терминале открыта смена.
        /// </summary>
        internal static string TProblemKinds_PKBankCardTerminalShiftOpen {
            get {
                return ResourceManager.GetString("TProblemKinds_PKBankCardTerminalShiftOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не загружен модуль работы с БД на контроллере.
        /// </summary>
        internal static string TProblemKinds_PKDBaseModuleFail {
            get {
                return ResourceManager.GetString("TProblemKinds_PKDBaseModuleFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ФР в оффлайн-режиме работы: появилось несоответствие счетчиков ФР и GasKit.
        /// </summary>
        internal static string TProblemKinds_PKFiscalRegError {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFiscalRegError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ФР в онлайн-режиме работы: появилось несоответствие счетчиков ФР и GasKit.
        /// </summary>
        internal static string TProblemKinds_PKFiscalRegsDiff {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFiscalRegsDiff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На фискальном регистраторе открыта смена.
        /// </summary>
        internal static string TProblemKinds_PKFiscalRegShiftOpen {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFiscalRegShiftOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На ТРК появилось несоответствие счетчиков.
        /// </summary>
        internal static string TProblemKinds_PKFuelCountersDiff {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFuelCountersDiff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ТРК переполнен резервуар.
        /// </summary>
        internal static string TProblemKinds_PKFuelOverfill {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFuelOverfill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На контроллере отсутствует хотя бы одна цена.
        /// </summary>
        internal static string TProblemKinds_PKFuelPriceAbsent {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFuelPriceAbsent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доступ к ТРК невозможен (неисправность контроллера, нарушена связь).
        /// </summary>
        internal static string TProblemKinds_PKFuelPumpError {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFuelPumpError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На одной из ТРК происходит заправка.
        /// </summary>
        internal static string TProblemKinds_PKFuelPumpFilling {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFuelPumpFilling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отсутствует градуировочная таблица резервуара.
        /// </summary>
        internal static string TProblemKinds_PKFuelTankGradTblAbsent {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFuelTankGradTblAbsent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ТРК идет заправка резервуара.
        /// </summary>
        internal static string TProblemKinds_PKFuelTankIncoming {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFuelTankIncoming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ТРК маловато топлива в резервуаре.
        /// </summary>
        internal static string TProblemKinds_PKFuelTankLowLevel {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFuelTankLowLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На ТРК появилось несоответствие объемов в резервуарах.
        /// </summary>
        internal static string TProblemKinds_PKFuelTanksDiff {
            get {
                return ResourceManager.GetString("TProblemKinds_PKFuelTanksDiff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Истекло время смены.
        /// </summary>
        internal static string TProblemKinds_PKShiftExpired {
            get {
                return ResourceManager.GetString("TProblemKinds_PKShiftExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена не открыта.
        /// </summary>
        internal static string TProblemKinds_PKShiftNotOpened {
            get {
                return ResourceManager.GetString("TProblemKinds_PKShiftNotOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Есть незавершенные доковые приращения.
        /// </summary>
        internal static string TProblemKinds_PKUncompleteDocCounters {
            get {
                return ResourceManager.GetString("TProblemKinds_PKUncompleteDocCounters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Есть незавершенный документ загрузки цен на топливо.
        /// </summary>
        internal static string TProblemKinds_PKUncompleteDocFuelPrice {
            get {
                return ResourceManager.GetString("TProblemKinds_PKUncompleteDocFuelPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Есть незавершенный документ продажи товаров.
        /// </summary>
        internal static string TProblemKinds_PKUncompleteDocGoods {
            get {
                return ResourceManager.GetString("TProblemKinds_PKUncompleteDocGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Истекло время смен местных карт.
        /// </summary>
        internal static string TProblemKinds_PKUncompleteDocLocalCards {
            get {
                return ResourceManager.GetString("TProblemKinds_PKUncompleteDocLocalCards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Есть незавершенный документ работы с резервуарами.
        /// </summary>
        internal static string TProblemKinds_PKUncompleteDocTanks {
            get {
                return ResourceManager.GetString("TProblemKinds_PKUncompleteDocTanks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Есть незавершенный документ прихода/расхода топлива.
        /// </summary>
        internal static string TProblemKinds_PKUncompleteFuelIncomeDecome {
            get {
                return ResourceManager.GetString("TProblemKinds_PKUncompleteFuelIncomeDecome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределена.
        /// </summary>
        internal static string TProblemKinds_PKUndefined {
            get {
                return ResourceManager.GetString("TProblemKinds_PKUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В gaskit.cfg есть учетная запись не привязанная к смене.
        /// </summary>
        internal static string TProblemKinds_PKUserNotInShift {
            get {
                return ResourceManager.GetString("TProblemKinds_PKUserNotInShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Критическая.
        /// </summary>
        internal static string TProblemLevels_PLCritical {
            get {
                return ResourceManager.GetString("TProblemLevels_PLCritical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        internal static string TProblemLevels_PLError {
            get {
                return ResourceManager.GetString("TProblemLevels_PLError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Информация.
        /// </summary>
        internal static string TProblemLevels_PLInfo {
            get {
                return ResourceManager.GetString("TProblemLevels_PLInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределена.
        /// </summary>
        internal static string TProblemLevels_PLUndefined {
            get {
                return ResourceManager.GetString("TProblemLevels_PLUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предупреждение.
        /// </summary>
        internal static string TProblemLevels_PLWarning {
            get {
                return ResourceManager.GetString("TProblemLevels_PLWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 12-байтовая.
        /// </summary>
        internal static string TPumpLanfengProtocolVersions_LanfengOldWithPacket12Bytes {
            get {
                return ResourceManager.GetString("TPumpLanfengProtocolVersions_LanfengOldWithPacket12Bytes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределена.
        /// </summary>
        internal static string TPumpLanfengProtocolVersions_LanfengProtocolUndefined {
            get {
                return ResourceManager.GetString("TPumpLanfengProtocolVersions_LanfengProtocolUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 14-байтовая, начиная с 01.07.2016.
        /// </summary>
        internal static string TPumpLanfengProtocolVersions_LanfengWithPacket14BytesAfter01072016 {
            get {
                return ResourceManager.GetString("TPumpLanfengProtocolVersions_LanfengWithPacket14BytesAfter01072016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 14-байтовая, до 01.07.2016.
        /// </summary>
        internal static string TPumpLanfengProtocolVersions_LanfengWithPacket14BytesBefore01072016 {
            get {
                return ResourceManager.GetString("TPumpLanfengProtocolVersions_LanfengWithPacket14BytesBefore01072016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адаст.
        /// </summary>
        internal static string TPumpProtocols_PPAdast {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPAdast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Асском (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPAscomm {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPAscomm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на АЗТ2.0 (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPAzt20 {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPAzt20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на АЗТ2.N (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPAzt2N {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPAzt2N", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Блу Скай.
        /// </summary>
        internal static string TPumpProtocols_PPBlueSky {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPBlueSky", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Блу Скай-Моноблок (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPBlueSkyMP {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPBlueSkyMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ценстар (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPCenstar {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPCenstar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на CSCP версии 1.2 (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPCSCP_V102 {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPCSCP_V102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Демонстрационный (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPDemo {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на D-Link (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPDLink2 {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPDLink2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доминион.
        /// </summary>
        internal static string TPumpProtocols_PPDoms {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPDoms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Итал-Сан ТИС-92 (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPEagleStar {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPEagleStar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ЕК2000-2 (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPEC2000 {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPEC2000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ЕвроПамп (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPEuroPump {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPEuroPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Форново (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPFornovo {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPFornovo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Джаскомм.
        /// </summary>
        internal static string TPumpProtocols_PPGascomm {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPGascomm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Гилбарко.
        /// </summary>
        internal static string TPumpProtocols_PPZendator {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPZendator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Граф.
        /// </summary>
        internal static string TPumpProtocols_PPGraf {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPGraf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хонг Янг (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPHongYang {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPHongYang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на HQHP (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPHQHP {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPHQHP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Искра (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPIskra {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPIskra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Джинкссинг (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPJinxing {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPJinxing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Джинкссинг СОМ (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPJinxingCom {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPJinxingCom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на KoreaEne.
        /// </summary>
        internal static string TPumpProtocols_PPKoreaEne {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPKoreaEne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Квангшин (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPKwangShin {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPKwangShin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ланфенг.
        /// </summary>
        internal static string TPumpProtocols_PPLanfeng {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPLanfeng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ливный (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPLivny {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPLivny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Петролеум.
        /// </summary>
        internal static string TPumpProtocols_PPPetroleum {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPPetroleum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Pump Control GC22 (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPPumpControlGC22 {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPPumpControlGC22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на S4 Дарт (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPS4Dart {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPS4Dart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Санки.
        /// </summary>
        internal static string TPumpProtocols_PPSanki {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPSanki", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Санки-АЗТ (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPSankiAzt {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPSankiAzt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шелф.
        /// </summary>
        internal static string TPumpProtocols_PPShelf {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPShelf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Штрих.
        /// </summary>
        internal static string TPumpProtocols_PPBriririx {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPBriririx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ТА-КЗН (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPTA_KZN {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPTA_KZN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Татсуно-ПДЕ (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPTatsunoPDE {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPTatsunoPDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Татсуно стандартный.
        /// </summary>
        internal static string TPumpProtocols_PPTatsunoStandard {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPTatsunoStandard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тим.
        /// </summary>
        internal static string TPumpProtocols_PPTim {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPTim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Токхайм.
        /// </summary>
        internal static string TPumpProtocols_PPTokheim {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPTokheim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на УДО.
        /// </summary>
        internal static string TPumpProtocols_PPUDO {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPUDO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на [неизвестный].
        /// </summary>
        internal static string TPumpProtocols_PPUnknown {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на УНСГ.
        /// </summary>
        internal static string TPumpProtocols_PPUNSG {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPUNSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на УЗСГ.
        /// </summary>
        internal static string TPumpProtocols_PPUZSG {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPUZSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ВЭЙН.
        /// </summary>
        internal static string TPumpProtocols_PPWayne {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPWayne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Wayne Fusion.
        /// </summary>
        internal static string TPumpProtocols_PPWayneFusion {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPWayneFusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Жчен (не используется).
        /// </summary>
        internal static string TPumpProtocols_PPZcheng {
            get {
                return ResourceManager.GetString("TPumpProtocols_PPZcheng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Протокол 664.
        /// </summary>
        internal static string TPumpSankiProtocolKinds_SPKProtocol664 {
            get {
                return ResourceManager.GetString("TPumpSankiProtocolKinds_SPKProtocol664", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Протокол 765.
        /// </summary>
        internal static string TPumpSankiProtocolKinds_SPKProtocol765 {
            get {
                return ResourceManager.GetString("TPumpSankiProtocolKinds_SPKProtocol765", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределён.
        /// </summary>
        internal static string TPumpSankiProtocolKinds_SPKUndefined {
            get {
                return ResourceManager.GetString("TPumpSankiProtocolKinds_SPKUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расширенный.
        /// </summary>
        internal static string TPumpTatsunoPDENumberWidth_NUMBERWIDTH_EXTENDED {
            get {
                return ResourceManager.GetString("TPumpTatsunoPDENumberWidth_NUMBERWIDTH_EXTENDED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нормальный.
        /// </summary>
        internal static string TPumpTatsunoPDENumberWidth_NUMBERWIDTH_NORMAL {
            get {
                return ResourceManager.GetString("TPumpTatsunoPDENumberWidth_NUMBERWIDTH_NORMAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределен.
        /// </summary>
        internal static string TPumpTatsunoPDENumberWidth_NUMBERWIDTH_UNDEFINED {
            get {
                return ResourceManager.GetString("TPumpTatsunoPDENumberWidth_NUMBERWIDTH_UNDEFINED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адресуемый.
        /// </summary>
        internal static string TPumpUZSGControllerKinds_UzsgController_Addressable {
            get {
                return ResourceManager.GetString("TPumpUZSGControllerKinds_UzsgController_Addressable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на АСКА.
        /// </summary>
        internal static string TPumpUZSGControllerKinds_UzsgController_ASKA {
            get {
                return ResourceManager.GetString("TPumpUZSGControllerKinds_UzsgController_ASKA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Основной.
        /// </summary>
        internal static string TPumpUZSGControllerKinds_UzsgController_General {
            get {
                return ResourceManager.GetString("TPumpUZSGControllerKinds_UzsgController_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределён.
        /// </summary>
        internal static string TPumpUZSGControllerKinds_UzsgController_UNDEFINED {
            get {
                return ResourceManager.GetString("TPumpUZSGControllerKinds_UzsgController_UNDEFINED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена не закрыта - GasKit терминал смены не совпадает.
        /// </summary>
        internal static string TSalesShiftState_SSSShiftOpenedButGkTerminalEnd {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftOpenedButGkTerminalEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена не закрыта - данные на терминале есть.
        /// </summary>
        internal static string TSalesShiftState_SSSShiftReadyForClose {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftReadyForClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена не открыта - на терминале есть незакрытая.
        /// </summary>
        internal static string TSalesShiftState_SSSShiftReadyForOpen {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftReadyForOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена закрыта - надо архивировать.
        /// </summary>
        internal static string TSalesShiftState_SSSShiftStateClosedButNeedArch {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftStateClosedButNeedArch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена заканчивается (запущены доковые приращения).
        /// </summary>
        internal static string TSalesShiftState_SSSShiftStateClosing {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftStateClosing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена закрыта.
        /// </summary>
        internal static string TSalesShiftState_SSSShiftStateFinalyClosed {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftStateFinalyClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена открыта.
        /// </summary>
        internal static string TSalesShiftState_SSSShiftStateOpened {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftStateOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена открывается (запущены докоые приращения).
        /// </summary>
        internal static string TSalesShiftState_SSSShiftStateOpening {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftStateOpening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла подготовка к закрытию смены по кнопке запуска закрытия смены GasKit.
        /// </summary>
        internal static string TSalesShiftState_SSSShiftStatePrepareClose {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftStatePrepareClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смену закрыли и перенесли в архив - но в БД она не финально закрыта.
        /// </summary>
        internal static string TSalesShiftState_SSSShiftWasCloseNeedArchButDbInvalid {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftWasCloseNeedArchButDbInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена была закрыта и перенесена в архив GasKit - но в БД ее не закрыли.
        /// </summary>
        internal static string TSalesShiftState_SSSShiftWasFinalyClosedButDbInvalid {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftWasFinalyClosedButDbInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена была открыта - но в БД ее не открыли.
        /// </summary>
        internal static string TSalesShiftState_SSSShiftWasOpenedButDbInvalid {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSShiftWasOpenedButDbInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние смены неизвестно - не было получено данных с сервера.
        /// </summary>
        internal static string TSalesShiftState_SSSUndefined {
            get {
                return ResourceManager.GetString("TSalesShiftState_SSSUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По правилам округления.
        /// </summary>
        internal static string TSankiAztRounding_ROUND_ABOVE {
            get {
                return ResourceManager.GetString("TSankiAztRounding_ROUND_ABOVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В предыдущем сотом процента.
        /// </summary>
        internal static string TSankiAztRounding_ROUND_BELOW {
            get {
                return ResourceManager.GetString("TSankiAztRounding_ROUND_BELOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Откл.
        /// </summary>
        internal static string TSankiAztRounding_ROUND_DISABLE {
            get {
                return ResourceManager.GetString("TSankiAztRounding_ROUND_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В ближайший сотый процент.
        /// </summary>
        internal static string TSankiAztRounding_ROUND_MATH {
            get {
                return ResourceManager.GetString("TSankiAztRounding_ROUND_MATH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По технологии &quot;Top A3&quot;, в предыдущий...
        /// </summary>
        internal static string TSankiAztRounding_ROUND_TOPAZ_DOWN {
            get {
                return ResourceManager.GetString("TSankiAztRounding_ROUND_TOPAZ_DOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По технологии &quot;Top A3&quot;, в следующи...
        /// </summary>
        internal static string TSankiAztRounding_ROUND_TOPAZ_UP {
            get {
                return ResourceManager.GetString("TSankiAztRounding_ROUND_TOPAZ_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на EM Marine Proxcard / EM4001.
        /// </summary>
        internal static string TScannerProtocols_SPEmMarineProx {
            get {
                return ResourceManager.GetString("TScannerProtocols_SPEmMarineProx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ICT3K/5K.
        /// </summary>
        internal static string TScannerProtocols_SPICT3K5 {
            get {
                return ResourceManager.GetString("TScannerProtocols_SPICT3K5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mifare.
        /// </summary>
        internal static string TScannerProtocols_SPMifare {
            get {
                return ResourceManager.GetString("TScannerProtocols_SPMifare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mifare ProxCard.
        /// </summary>
        internal static string TScannerProtocols_SPMifareProx {
            get {
                return ResourceManager.GetString("TScannerProtocols_SPMifareProx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на MifareUem.
        /// </summary>
        internal static string TScannerProtocols_SPMifareUem {
            get {
                return ResourceManager.GetString("TScannerProtocols_SPMifareUem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mingte.
        /// </summary>
        internal static string TScannerProtocols_SPMingte {
            get {
                return ResourceManager.GetString("TScannerProtocols_SPMingte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбербанк.
        /// </summary>
        internal static string TScannerProtocols_SPSberbank {
            get {
                return ResourceManager.GetString("TScannerProtocols_SPSberbank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Юнителлер.
        /// </summary>
        internal static string TScannerProtocols_SPUniteller {
            get {
                return ResourceManager.GetString("TScannerProtocols_SPUniteller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на [не определен].
        /// </summary>
        internal static string TScannerProtocols_SPUnknown {
            get {
                return ResourceManager.GetString("TScannerProtocols_SPUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на USB.
        /// </summary>
        internal static string TScannerProtocols_SPUsb {
            get {
                return ResourceManager.GetString("TScannerProtocols_SPUsb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование данных.
        /// </summary>
        internal static string TSoundEffects_SEDataEditing {
            get {
                return ResourceManager.GetString("TSoundEffects_SEDataEditing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать демонстрационного чека.
        /// </summary>
        internal static string TSoundEffects_SEDemoChequePrinting {
            get {
                return ResourceManager.GetString("TSoundEffects_SEDemoChequePrinting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        internal static string TSoundEffects_SEError {
            get {
                return ResourceManager.GetString("TSoundEffects_SEError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сообщение.
        /// </summary>
        internal static string TSoundEffects_SEMessage {
            get {
                return ResourceManager.GetString("TSoundEffects_SEMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пистолет вниз.
        /// </summary>
        internal static string TSoundEffects_SENozzleDown {
            get {
                return ResourceManager.GetString("TSoundEffects_SENozzleDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пистолет вверх.
        /// </summary>
        internal static string TSoundEffects_SENozzleUp {
            get {
                return ResourceManager.GetString("TSoundEffects_SENozzleUp", resourceCulture);
            }
        }
    }
}

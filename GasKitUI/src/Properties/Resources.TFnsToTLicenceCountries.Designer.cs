namespace GasKitUI.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Взносы на ОПС ИП на выплаты свыше 300 000 руб.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeCmiContributions {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeCmiContributions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Товар подлежащий маркировке.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeCommodityWithMarking {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeCommodityWithMarking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Товар НЕ подлежащий маркировке.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeCommodityWithoutMarking {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeCommodityWithoutMarking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Составной предмет расчета.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeCompound {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeCompound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Авансовый платеж.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeConsumption {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeConsumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Взносы на ОПС ИП на выплаты до 300 000 руб.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeCpiContributions {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeCpiContributions", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Взносы на ОПС, взимаемые с организаций.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeCsiContributions {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeCsiContributions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Залог.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeDeposit {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeDeposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пошлина.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeDuty {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeDuty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подакцизный товар подлежащий маркировке.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeExciseWithMarking {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeExciseWithMarking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подакцизный товар НЕ подлежащий маркировке.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeExciseWithoutMarking {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeExciseWithoutMarking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выдача средств.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeFundsIssuance {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeFundsIssuance", resourceCulture);
            }
        }

        internal static string TFnsSellItemTypes_FRItemTypeGood {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeGood", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Взносы на обязательное страхование.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeInsurance {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeInsurance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интеллектуальная деятельность.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeIntellectualProperty {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeIntellectualProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Работа.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeJob {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приём средств при реализации лотерейных билетов, электронных лотерейных билетов, приём лотерейных ставок при осуществлении наружной рекламы.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeLotteryTicket {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeLotteryTicket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выплата Выигрыша по лотерее.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeLotteryWinning {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeLotteryWinning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Другое.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeOther {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предоплата.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypePrepaid {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypePrepaid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имущество.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeProperty {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбор с лиц, пользующихся курортами местного значения.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeResortTax {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeResortTax", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Услуга.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeService {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Взносы на ОМС ИП на выплаты свыше 300 000 руб.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeSoleProprietorCMIContributions {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeSoleProprietorCMIContributions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Взносы на ОМС ИП на выплаты до 300 000 руб.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeSoleProprietorCPIContributions {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeSoleProprietorCPIContributions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Торговый сбор.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeTradeTax {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeTradeTax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внереализационный доход.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeUnrealized {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeUnrealized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выигрыш.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemTypeWinning {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemTypeWinning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TFnsSellItemTypes_FRItemUndefined {
            get {
                return ResourceManager.GetString("TFnsSellItemTypes_FRItemUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кубические метры.
        /// </summary>
        internal static string TFnsUnitsTypes_FnsUnits_CubicMeter {
            get {
                return ResourceManager.GetString("TFnsUnitsTypes_FnsUnits_CubicMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Килограммы.
        /// </summary>
        internal static string TFnsUnitsTypes_FnsUnits_Kilogramms {
            get {
                return ResourceManager.GetString("TFnsUnitsTypes_FnsUnits_Kilogramms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Литры.
        /// </summary>
        internal static string TFnsUnitsTypes_FnsUnits_Liters {
            get {
                return ResourceManager.GetString("TFnsUnitsTypes_FnsUnits_Liters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Штуки.
        /// </summary>
        internal static string TFnsUnitsTypes_FnsUnits_Pcs {
            get {
                return ResourceManager.GetString("TFnsUnitsTypes_FnsUnits_Pcs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TFnsUnitsTypes_FnsUnits_Undefined {
            get {
                return ResourceManager.GetString("TFnsUnitsTypes_FnsUnits_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кубический метр.
        /// </summary>
        internal static string TFuelKindFuelCfg_FKFCCubicMeter {
            get {
                return ResourceManager.GetString("TFuelKindFuelCfg_FKFCCubicMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Литр.
        /// </summary>
        internal static string TFuelKindFuelCfg_FKFCLitre {
            get {
                return ResourceManager.GetString("TFuelKindFuelCfg_FKFCLitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TFuelKindFuelCfg_FKFCUndefined {
            get {
                return ResourceManager.GetString("TFuelKindFuelCfg_FKFCUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На сутки.
        /// </summary>
        internal static string TFuelLimitKind_FLKDaily {
            get {
                return ResourceManager.GetString("TFuelLimitKind_FLKDaily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Литров.
        /// </summary>
        internal static string TFuelLimitKind_FLKLitre {
            get {
                return ResourceManager.GetString("TFuelLimitKind_FLKLitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На месяц.
        /// </summary>
        internal static string TFuelLimitKind_FLKMonthly {
            get {
                return ResourceManager.GetString("TFuelLimitKind_FLKMonthly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TFuelLimitKind_FLKUndefined {
            get {
                return ResourceManager.GetString("TFuelLimitKind_FLKUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без лимита.
        /// </summary>
        internal static string TFuelLimitKind_FLKUnlimit {
            get {
                return ResourceManager.GetString("TFuelLimitKind_FLKUnlimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На неделю.
        /// </summary>
        internal static string TFuelLimitKind_FLKWeekly {
            get {
                return ResourceManager.GetString("TFuelLimitKind_FLKWeekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установка режима по умолчанию.
        /// </summary>
        internal static string TFuelOrderBySumEnable_PMFOBS_AUTO {
            get {
                return ResourceManager.GetString("TFuelOrderBySumEnable_PMFOBS_AUTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выдача по сумме запрещена.
        /// </summary>
        internal static string TFuelOrderBySumEnable_PMFOBS_DISABLE {
            get {
                return ResourceManager.GetString("TFuelOrderBySumEnable_PMFOBS_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешена выдача по сумме.
        /// </summary>
        internal static string TFuelOrderBySumEnable_PMFOBS_ENABLE {
            get {
                return ResourceManager.GetString("TFuelOrderBySumEnable_PMFOBS_ENABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TFuelOrderBySumEnable_PMFOBS_UNDEFINED {
            get {
                return ResourceManager.GetString("TFuelOrderBySumEnable_PMFOBS_UNDEFINED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отсутствие связи с ТРК.
        /// </summary>
        internal static string TFuelPostState_FPSAbsent {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSAbsent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешение выдачи выдано.
        /// </summary>
        internal static string TFuelPostState_FPSAuthorized {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSAuthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Рукав снят, идет заправка ТС.
        /// </summary>
        internal static string TFuelPostState_FPSCalling {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSCalling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Гашение дисплея ТРК.
        /// </summary>
        internal static string TFuelPostState_FPSDisconnect {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSDisconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закачка закончена.
        /// </summary>
        internal static string TFuelPostState_FPSEnd {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Рукав снят, заправка производится.
        /// </summary>
        internal static string TFuelPostState_FPSFilling {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSFilling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заправка приостановлена.
        /// </summary>
        internal static string TFuelPostState_FPSFillPause {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSFillPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возобновление процесса заправки ТС.
        /// </summary>
        internal static string TFuelPostState_FPSFillResume {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSFillResume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Колонка в состоянии Ожидания.
        /// </summary>
        internal static string TFuelPostState_FPSIdle {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSIdle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Колонка не доступна.
        /// </summary>
        internal static string TFuelPostState_FPSNotOperable {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSNotOperable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполняется сброс колонки.
        /// </summary>
        internal static string TFuelPostState_FPSStop {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TFuelPostState_FPSUndefined {
            get {
                return ResourceManager.GetString("TFuelPostState_FPSUndefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на По итоговым данным заправщика.
        /// </summary>
        internal static string TFuelTankControlPolicy_FTCPByFuelPumpFillingFinalData {
            get {
                return ResourceManager.GetString("TFuelTankControlPolicy_FTCPByFuelPumpFillingFinalData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По данным на измерителе уровня топлива.
        /// </summary>
        internal static string TFuelTankControlPolicy_FTCPByLevelMeterData {
            get {
                return ResourceManager.GetString("TFuelTankControlPolicy_FTCPByLevelMeterData", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Без изменения.
        /// </summary>
        internal static string TFuelTankControlPolicy_FTCPNoChange {
            get {
                return ResourceManager.GetString("TFuelTankControlPolicy_FTCPNoChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TFuelTankControlPolicy_FTCPUndefined {
            get {
                return ResourceManager.GetString("TFuelTankControlPolicy_FTCPUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена.
        /// </summary>
        internal static string TGasKitReportClass_RCShift {
            get {
                return ResourceManager.GetString("TGasKitReportClass_RCShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TGasKitReportClass_RCUndefined {
            get {
                return ResourceManager.GetString("TGasKitReportClass_RCUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карта скидки.
        /// </summary>
        internal static string TSolroZoCardsTypes_SolroZoCardsTypeDiscount {
            get {
                return ResourceManager.GetString("TSolroZoCardsTypes_SolroZoCardsTypeDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карта с лимитом.
        /// </summary>
        internal static string TSolroZoCardsTypes_SolroZoCardsTypeFuelLimit {
            get {
                return ResourceManager.GetString("TSolroZoCardsTypes_SolroZoCardsTypeFuelLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карта готова к авторизации.
        /// </summary>
        internal static string TSolroZoCardsTypes_SolroZoCardsTypeId {
            get {
                return ResourceManager.GetString("TSolroZoCardsTypes_SolroZoCardsTypeId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карта с выделенной суммой.
        /// </summary>
        internal static string TSolroZoCardsTypes_SolroZoCardsTypeMoneyFund {
            get {
                return ResourceManager.GetString("TSolroZoCardsTypes_SolroZoCardsTypeMoneyFund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TSolroZoCardsTypes_SolroZoCardsTypeUndefined {
            get {
                return ResourceManager.GetString("TSolroZoCardsTypes_SolroZoCardsTypeUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расширенный протокол.
        /// </summary>
        internal static string TZendatorVersion_Extended886 {
            get {
                return ResourceManager.GetString("TZendatorVersion_Extended886", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Стандартная версия.
        /// </summary>
        internal static string TZendatorVersion_Standard664 {
            get {
                return ResourceManager.GetString("TZendatorVersion_Standard664", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TZendatorVersion_Undefined {
            get {
                return ResourceManager.GetString("TZendatorVersion_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбой.
        /// </summary>
        internal static string TGkGisMtProcessorOfflineStatus_offline_StatusFailure {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOfflineStatus_offline_StatusFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Инициализация.
        /// </summary>
        internal static string TGkGisMtProcessorOfflineStatus_offline_StatusInitialization {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOfflineStatus_offline_StatusInitialization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не сконфигурирован.
        /// </summary>
        internal static string TGkGisMtProcessorOfflineStatus_offline_StatusNotConfigured {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOfflineStatus_offline_StatusNotConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Готовность.
        /// </summary>
        internal static string TGkGisMtProcessorOfflineStatus_offline_StatusReady {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOfflineStatus_offline_StatusReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка синхронизации.
        /// </summary>
        internal static string TGkGisMtProcessorOfflineStatus_offline_StatusSyncError {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOfflineStatus_offline_StatusSyncError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TGkGisMtProcessorOfflineStatus_offline_StatusUNDEFINE {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOfflineStatus_offline_StatusUNDEFINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на К сожалению ваше устройство по роутингу слишком далеко от ближайшего сервера для проверки. *
        ///Такое может случиться из-за блокировок сервера сертификации со стороны провайдеров/сетевого хостинга или из-за их изменения со стороны Честного Знака.
        ///Обратитесь к администратору сети для проверки доступности ресурса &quot;/&quot;.
        ///Это занимает время, пожалуйста, проявите терпение.
        ///Как только нужные настройки сети будут устранены, расхождения будут удалены.
        ///Ваше устройство по CDN не достучалось до ближайшего для проверки сервера CDNping &gt; 150 мс, проверка невозможна *.
        /// </summary>
        internal static string TGkGisMtProcessorOnlineStatus_GISMT_STATUS_EMPTY_CDN_LIST {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOnlineStatus_GISMT_STATUS_EMPTY_CDN_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбой.
        /// </summary>
        internal static string TGkGisMtProcessorOnlineStatus_GISMT_STATUS_FAIL {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOnlineStatus_GISMT_STATUS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На вашем устройстве не найдено ссылок конечных точек роутинга, что соответствует глобальной или локальной блокировке сервера с site-list.json.
        ///Обратитесь к администратору сети или к провайдеру для обеспечения доступности сервера сертификации наименьшего времени отклика..
        /// </summary>
        internal static string TGkGisMtProcessorOnlineStatus_GISMT_STATUS_NO_CDN {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOnlineStatus_GISMT_STATUS_NO_CDN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не сконфигурирован.
        /// </summary>
        internal static string TGkGisMtProcessorOnlineStatus_GISMT_STATUS_NOT_CONFIGURED {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOnlineStatus_GISMT_STATUS_NOT_CONFIGURED", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Готовность.
        /// </summary>
        internal static string TGkGisMtProcessorOnlineStatus_GISMT_STATUS_READY {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOnlineStatus_GISMT_STATUS_READY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TGkGisMtProcessorOnlineStatus_GISMT_STATUS_UNDEFINED {
            get {
                return ResourceManager.GetString("TGkGisMtProcessorOnlineStatus_GISMT_STATUS_UNDEFINED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Беларуский.
        /// </summary>
        internal static string TGkLanguage_LTBelorussian {
            get {
                return ResourceManager.GetString("TGkLanguage_LTBelorussian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Английский.
        /// </summary>
        internal static string TGkLanguage_LTEnglish {
            get {
                return ResourceManager.GetString("TGkLanguage_LTEnglish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Грузия.
        /// </summary>
        internal static string TGkLanguage_LTGeorgia {
            get {
                return ResourceManager.GetString("TGkLanguage_LTGeorgia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Казахский.
        /// </summary>
        internal static string TGkLanguage_LTKazakh {
            get {
                return ResourceManager.GetString("TGkLanguage_LTKazakh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Киргизский.
        /// </summary>
        internal static string TGkLanguage_LTKirgiz {
            get {
                return ResourceManager.GetString("TGkLanguage_LTKirgiz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Русский.
        /// </summary>
        internal static string TGkLanguage_LTRussian {
            get {
                return ResourceManager.GetString("TGkLanguage_LTRussian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определён.
        /// </summary>
        internal static string TGkLanguage_LTUnknown {
            get {
                return ResourceManager.GetString("TGkLanguage_LTUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Узбекский.
        /// </summary>
        internal static string TGkLanguage_LTUzbek {
            get {
                return ResourceManager.GetString("TGkLanguage_LTUzbek", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Mobile PAY - активен, подключен.
        /// </summary>
        internal static string TGkMobilePayTransportStatus_MPT_ActiveConnected {
            get {
                return ResourceManager.GetString("TGkMobilePayTransportStatus_MPT_ActiveConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mobile PAY - активен, не подключен.
        /// </summary>
        internal static string TGkMobilePayTransportStatus_MPT_ActiveNoConnect {
            get {
                return ResourceManager.GetString("TGkMobilePayTransportStatus_MPT_ActiveNoConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mobile PAY - отключено.
        /// </summary>
        internal static string TGkMobilePayTransportStatus_MPT_Disabled {
            get {
                return ResourceManager.GetString("TGkMobilePayTransportStatus_MPT_Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mobile PAY - ожидание.
        /// </summary>
        internal static string TGkMobilePayTransportStatus_MPT_Standby {
            get {
                return ResourceManager.GetString("TGkMobilePayTransportStatus_MPT_Standby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mobile PAY - неизвестное состояние.
        /// </summary>
        internal static string TGkMobilePayTransportStatus_MPT_StatusUndefined {
            get {
                return ResourceManager.GetString("TGkMobilePayTransportStatus_MPT_StatusUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Армянский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Armenian {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Armenian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Азербайджанский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Azerbaijani {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Azerbaijani", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Белорусский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Byelorussian {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Byelorussian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Английский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_English {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Казахский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Kazakh {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Kazakh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Киргизский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Kirghiz {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Kirghiz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Молдавский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Moldavian {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Moldavian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без языка.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Non {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Non", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Русский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Russian {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Russian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Таджикский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Tajik {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Tajik", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Туркменский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Turkmen {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Turkmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Украинский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Ukrainian {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Ukrainian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Узбекский.
        /// </summary>
        internal static string TGkTerminalUILanguages_Lang_Uzbek {
            get {
                return ResourceManager.GetString("TGkTerminalUILanguages_Lang_Uzbek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прервана.
        /// </summary>
        internal static string TBradetoSendItemStatus_Aborted {
            get {
                return ResourceManager.GetString("TBradetoSendItemStatus_Aborted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ожидается.
        /// </summary>
        internal static string TBradetoSendItemStatus_Pending {
            get {
                return ResourceManager.GetString("TBradetoSendItemStatus_Pending", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправлена.
        /// </summary>
        internal static string TBradetoSendItemStatus_SendComplete {
            get {
                return ResourceManager.GetString("TBradetoSendItemStatus_SendComplete", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TBradetoSendItemStatus_Undefined {
            get {
                return ResourceManager.GetString("TBradetoSendItemStatus_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на DOZA U21.
        /// </summary>
        internal static string TIskraProtocols_DOZA_U21 {
            get {
                return ResourceManager.GetString("TIskraProtocols_DOZA_U21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Sapsan 2.2.
        /// </summary>
        internal static string TIskraProtocols_SAPSAN_2_2 {
            get {
                return ResourceManager.GetString("TIskraProtocols_SAPSAN_2_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TIskraProtocols_UNDEFINED {
            get {
                return ResourceManager.GetString("TIskraProtocols_UNDEFINED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 1.7.2.
        /// </summary>
        internal static string TIskraProtocols_V1_72 {
            get {
                return ResourceManager.GetString("TIskraProtocols_V1_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 1.8.
        /// </summary>
        internal static string TIskraProtocols_V1_8 {
            get {
                return ResourceManager.GetString("TIskraProtocols_V1_8", resourceCulture);
            }
        }
                
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округление вверх.
        /// </summary>
        internal static string TIskraRounding_ROUND_ABOVE {
            get {
                return ResourceManager.GetString("TIskraRounding_ROUND_ABOVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округление вниз.
        /// </summary>
        internal static string TIskraRounding_ROUND_BELOW {
            get {
                return ResourceManager.GetString("TIskraRounding_ROUND_BELOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округление отключено.
        /// </summary>
        internal static string TIskraRounding_ROUND_DISABLE {
            get {
                return ResourceManager.GetString("TIskraRounding_ROUND_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округление математическое.
        /// </summary>
        internal static string TIskraRounding_ROUND_MATH {
            get {
                return ResourceManager.GetString("TIskraRounding_ROUND_MATH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округление стандарт DART или EUROPUMP (если менее 5, округление вверх) C&lt;0,5 ? C+0,5 : C.
        /// </summary>
        internal static string TIskraRounding_ROUND_S4DART_EUROPUMP {
            get {
                return ResourceManager.GetString("TIskraRounding_ROUND_S4DART_EUROPUMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округление вниз TOPAZ (12.325 -&gt; 12.32, 12.0000049 -&gt; 12.01).
        /// </summary>
        internal static string TIskraRounding_ROUND_TOPAZ_DOWN {
            get {
                return ResourceManager.GetString("TIskraRounding_ROUND_TOPAZ_DOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Округление вверх TOPAZ (12.325 -&gt; 12.33, 12.0000041 -&gt; 12.01).
        /// </summary>
        internal static string TIskraRounding_ROUND_TOPAZ_UP {
            get {
                return ResourceManager.GetString("TIskraRounding_ROUND_TOPAZ_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Стандартный протокол телеметрии  FTT-21.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPAlbatros {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPAlbatros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Демонстрационный режим.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPDemo {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Несуществующий измеритель.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPDummy {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPDummy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фафнир.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPFafnir {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPFafnir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ИГЛА-1, ИГЛА-2.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPIgla {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPIgla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ИГЛА-2.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPLabko {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPLabko", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Petrovend.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPPetrovend {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPPetrovend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ПМП-118.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPPMP118 {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPPMP118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ПМП-200.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPPMP200 {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPPMP200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на LP001/LP002.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPString {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на LP006.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPStringPlus {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPStringPlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тайфун.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPTayfun {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPTayfun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPUndefined {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPUndefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Veeder-Root.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPVeederRoot {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPVeederRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Wayne Touch Plus/Fusion.
        /// </summary>
        internal static string TLevelMeterProtocols_LMPWayneFusion {
            get {
                return ResourceManager.GetString("TLevelMeterProtocols_LMPWayneFusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Андорра.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AD {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ОАЭ.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AE {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Афганистан.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AF {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Антигуа и Барбуда.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AG {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ангилья.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AI {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Албания.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AL {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Армения.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AM {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ангола.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AO {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Антарктика.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AQ {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аргентина.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AR {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Американское Самоа.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AS {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Австрия.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AT {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Австралия.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AU {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AU", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Аруба.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AW {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аландские острова.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AX {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Азербайджан.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_AZ {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_AZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Босния и Герцеговина.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_BA {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_BA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Барбадос.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_BB {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_BB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Бангладеш.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_BD {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_BD", resourceCulture);
            }
        }
    }
}

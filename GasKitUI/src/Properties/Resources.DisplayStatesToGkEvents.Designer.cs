namespace GasKitUI.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   Отмена светового состояния текущей операцией (налив успешно окончен и т.п.).
        /// </summary>
        internal static string DisplayFuelTransState_FuelTransComplete {
            get {
                return ResourceManager.GetString("DisplayFuelTransState_FuelTransComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        internal static string DisplayFuelTransState_FuelTransError {
            get {
                return ResourceManager.GetString("DisplayFuelTransState_FuelTransError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заправляется.
        /// </summary>
        internal static string DisplayFuelTransState_FuelTransFilling {
            get {
                return ResourceManager.GetString("DisplayFuelTransState_FuelTransFilling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отдай пистолет.
        /// </summary>
        internal static string DisplayFuelTransState_FuelTransIdle {
            get {
                return ResourceManager.GetString("DisplayFuelTransState_FuelTransIdle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        internal static string DisplayFuelTransState_FuelTransNone {
            get {
                return ResourceManager.GetString("DisplayFuelTransState_FuelTransNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перелив.
        /// </summary>
        internal static string DisplayFuelTransState_FuelTransOverfill {
            get {
                return ResourceManager.GetString("DisplayFuelTransState_FuelTransOverfill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пауза.
        /// </summary>
        internal static string DisplayFuelTransState_FuelTransPause {
            get {
                return ResourceManager.GetString("DisplayFuelTransState_FuelTransPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешен.
        /// </summary>
        internal static string DisplayFuelTransState_FuelTransResume {
            get {
                return ResourceManager.GetString("DisplayFuelTransState_FuelTransResume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ТРК готова.
        /// </summary>
        internal static string DisplayFuelTransState_FuelTransStarting {
            get {
                return ResourceManager.GetString("DisplayFuelTransState_FuelTransStarting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задействован.
        /// </summary>
        internal static string DisplayHoldState_AnotherOwner {
            get {
                return ResourceManager.GetString("DisplayHoldState_AnotherOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы занимаете.
        /// </summary>
        internal static string DisplayHoldState_MeOwner {
            get {
                return ResourceManager.GetString("DisplayHoldState_MeOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свободен.
        /// </summary>
        internal static string DisplayHoldState_NoOwner {
            get {
                return ResourceManager.GetString("DisplayHoldState_NoOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не активно.
        /// </summary>
        internal static string DisplayHoldState_NotActive {
            get {
                return ResourceManager.GetString("DisplayHoldState_NotActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на --- .
        /// </summary>
        internal static string DisplayValues_NotAllowedValue {
            get {
                return ResourceManager.GetString("DisplayValues_NotAllowedValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на >Не опр.
        /// </summary>
        internal static string DisplayValues_UnsetValue {
            get {
                return ResourceManager.GetString("DisplayValues_UnsetValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ревизия &lt;br&gt;( Комбинированный&lt;br&gt;документ ).
        /// </summary>
        internal static string DocumentNameEnum_Invent {
            get {
                return ResourceManager.GetString("DocumentNameEnum_Invent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перемещение.
        /// </summary>
        internal static string DocumentNameEnum_Move {
            get {
                return ResourceManager.GetString("DocumentNameEnum_Move", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переоценка.
        /// </summary>
        internal static string DocumentNameEnum_Reprice {
            get {
                return ResourceManager.GetString("DocumentNameEnum_Reprice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приход.
        /// </summary>
        internal static string DocumentNameEnum_Return {
            get {
                return ResourceManager.GetString("DocumentNameEnum_Return", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поставка.
        /// </summary>
        internal static string DocumentNameEnum_Supply {
            get {
                return ResourceManager.GetString("DocumentNameEnum_Supply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не идентифицирован.
        /// </summary>
        internal static string DocumentNameEnum_Unknown {
            get {
                return ResourceManager.GetString("DocumentNameEnum_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Списание.
        /// </summary>
        internal static string DocumentNameEnum_Writeoff {
            get {
                return ResourceManager.GetString("DocumentNameEnum_Writeoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на М-4 Приходный.
        /// </summary>
        internal static string DocumentPrintForms_DocIncome {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ИНВ-3 Ревизия.
        /// </summary>
        internal static string DocumentPrintForms_DocInvent {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocInvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на М-11 Перемещение.
        /// </summary>
        internal static string DocumentPrintForms_DocMove {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocMove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на М-4 Расходный.
        /// </summary>
        internal static string DocumentPrintForms_DocOut {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прайс-лист.
        /// </summary>
        internal static string DocumentPrintForms_DocPriceList {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocPriceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Лимитная ведомость.
        /// </summary>
        internal static string DocumentPrintForms_DocPriceOrder {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocPriceOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на М-4 Переоценка.
        /// </summary>
        internal static string DocumentPrintForms_DocReprice {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocReprice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на М-4 Возвратный.
        /// </summary>
        internal static string DocumentPrintForms_DocReturn {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocReturn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на М-4 Счет.
        /// </summary>
        internal static string DocumentPrintForms_DocTickets {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocTickets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на М-4 Содержимое счета.
        /// </summary>
        internal static string DocumentPrintForms_DocTicketsSmall {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocTicketsSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ТТН.
        /// </summary>
        internal static string DocumentPrintForms_DocTtn {
            get {
                return ResourceManager.GetString("DocumentPrintForms_DocTtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Критическая ошибка.
        /// </summary>
        internal static string EventLevels_Critical {
            get {
                return ResourceManager.GetString("EventLevels_Critical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        internal static string EventLevels_Error {
            get {
                return ResourceManager.GetString("EventLevels_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Информационное сообщение.
        /// </summary>
        internal static string EventLevels_Info {
            get {
                return ResourceManager.GetString("EventLevels_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределено.
        /// </summary>
        internal static string EventLevels_Undefined {
            get {
                return ResourceManager.GetString("EventLevels_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предупреждение.
        /// </summary>
        internal static string EventLevels_Warning {
            get {
                return ResourceManager.GetString("EventLevels_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аварийные данные.
        /// </summary>
        internal static string EventType_dbevent_ET_BA {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_BA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создана копия-квитанция по безналу.
        /// </summary>
        internal static string EventType_dbevent_ET_BC {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_BC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закончена регистрации карты в биллинговой системе.
        /// </summary>
        internal static string EventType_dbevent_ET_BE {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_BE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка получить информацию об остатке на карте.
        /// </summary>
        internal static string EventType_dbevent_ET_BGR {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_BGR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет связи с биллинговой системой.
        /// </summary>
        internal static string EventType_dbevent_ET_BK {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_BK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка проведения платежа в биллинговой системе.
        /// </summary>
        internal static string EventType_dbevent_ET_BPM {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_BPM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнен онлайн-запрос биллинговой системы.
        /// </summary>
        internal static string EventType_dbevent_ET_BQ {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_BQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответ биллинговой системы.
        /// </summary>
        internal static string EventType_dbevent_ET_BR {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_BR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка разархивирования данных в биллинговой системе.
        /// </summary>
        internal static string EventType_dbevent_ET_BS {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_BS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Получен запрос биллинговой системы.
        /// </summary>
        internal static string EventType_dbevent_ET_BT {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_BT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контроллер отключен.
        /// </summary>
        internal static string EventType_dbevent_ET_CF {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_CF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация.
        /// </summary>
        internal static string EventType_dbevent_ET_CFG {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_CFG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контроллер включен.
        /// </summary>
        internal static string EventType_dbevent_ET_CN {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_CN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные подключения.
        /// </summary>
        internal static string EventType_dbevent_ET_CP {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_CP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время подключения.
        /// </summary>
        internal static string EventType_dbevent_ET_CT {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_CT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на График погрешности аппаратуры.
        /// </summary>
        internal static string EventType_dbevent_ET_ER {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_ER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дамп исключительных ситуаций.
        /// </summary>
        internal static string EventType_dbevent_ET_EX {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_EX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покрывающие накопления.
        /// </summary>
        internal static string EventType_dbevent_ET_FA {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_FA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покрывающие накопления.
        /// </summary>
        internal static string EventType_dbevent_ET_FF {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_FF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Накопления.
        /// </summary>
        internal static string EventType_dbevent_ET_FFD {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_FFD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Результат выполнения функции клиентом.
        /// </summary>
        internal static string EventType_dbevent_ET_FR {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Результат выполнения функции сервером.
        /// </summary>
        internal static string EventType_dbevent_ET_FS {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_FS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Результат выполнения функции сервером(поучаствовавшие).
        /// </summary>
        internal static string EventType_dbevent_ET_FSD {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_FSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос функция.
        /// </summary>
        internal static string EventType_dbevent_ET_FT {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_FT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Измерения.
        /// </summary>
        internal static string EventType_dbevent_ET_FV {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_FV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Измерения.
        /// </summary>
        internal static string EventType_dbevent_ET_FVD {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_FVD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос списка принятых жидкостей.
        /// </summary>
        internal static string EventType_dbevent_ET_GI {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_GI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос списка выданных жидкостей.
        /// </summary>
        internal static string EventType_dbevent_ET_GO {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_GO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос пакета.
        /// </summary>
        internal static string EventType_dbevent_ET_GP {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_GP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Результат выполнения запроса сервером.
        /// </summary>
        internal static string EventType_dbevent_ET_GR {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_GR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответ сервера.
        /// </summary>
        internal static string EventType_dbevent_ET_GS {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_GS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Результат выполнения запроса сервером(поучаствовавшие).
        /// </summary>
        internal static string EventType_dbevent_ET_GSD {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_GSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос статуса.
        /// </summary>
        internal static string EventType_dbevent_ET_GT {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_GT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос прошивки.
        /// </summary>
        internal static string EventType_dbevent_ET_GV {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_GV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при регистрации карты в биллинге.
        /// </summary>
        internal static string EventType_dbevent_ET_IF {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_IF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка в регистрации карт.
        /// </summary>
        internal static string EventType_dbevent_ET_IFC {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_IFC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка в регистрации карт.
        /// </summary>
        internal static string EventType_dbevent_ET_IFD {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_IFD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ввод.
        /// </summary>
        internal static string EventType_dbevent_ET_KA {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ввод ручной.
        /// </summary>
        internal static string EventType_dbevent_ET_KAM {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние ККМ.
        /// </summary>
        internal static string EventType_dbevent_ET_KC {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Зачет сдачи.
        /// </summary>
        internal static string EventType_dbevent_ET_KE {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фискальный документ.
        /// </summary>
        internal static string EventType_dbevent_ET_KF {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фискальный документ(отказ).
        /// </summary>
        internal static string EventType_dbevent_ET_KFR {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KFR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выдача чека по требованию ФЗ-54.
        /// </summary>
        internal static string EventType_dbevent_ET_KG {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Процесс.
        /// </summary>
        internal static string EventType_dbevent_ET_KM {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверки нет.
        /// </summary>
        internal static string EventType_dbevent_ET_KN {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет.
        /// </summary>
        internal static string EventType_dbevent_ET_KO {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверка есть, но нет.
        /// </summary>
        internal static string EventType_dbevent_ET_KP {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат.
        /// </summary>
        internal static string EventType_dbevent_ET_KR {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат ручной.
        /// </summary>
        internal static string EventType_dbevent_ET_KRM {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Частичная оплата.
        /// </summary>
        internal static string EventType_dbevent_ET_KS {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Частичная оплата(отказ).
        /// </summary>
        internal static string EventType_dbevent_ET_KSM {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KSM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тестирование.
        /// </summary>
        internal static string EventType_dbevent_ET_KST {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внесенная сумма.
        /// </summary>
        internal static string EventType_dbevent_ET_KT {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вывод.
        /// </summary>
        internal static string EventType_dbevent_ET_KW {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вывод ручной.
        /// </summary>
        internal static string EventType_dbevent_ET_KWM {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KWM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внесенная сумма(отказ).
        /// </summary>
        internal static string EventType_dbevent_ET_KWR {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KWR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вывод(отказ).
        /// </summary>
        internal static string EventType_dbevent_ET_KWRM {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KWRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аннулирование документа.
        /// </summary>
        internal static string EventType_dbevent_ET_KX {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чтение параметров.
        /// </summary>
        internal static string EventType_dbevent_ET_KZ {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_KZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос картридера по алиасу.
        /// </summary>
        internal static string EventType_dbevent_ET_LCA {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_LCA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос картридера циклически.
        /// </summary>
        internal static string EventType_dbevent_ET_LCC {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_LCC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос картридера по коду.
        /// </summary>
        internal static string EventType_dbevent_ET_LCD {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_LCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос гейта по алиасу.
        /// </summary>
        internal static string EventType_dbevent_ET_LGA {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_LGA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос гейта циклически.
        /// </summary>
        internal static string EventType_dbevent_ET_LGC {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_LGC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос гейта по коду.
        /// </summary>
        internal static string EventType_dbevent_ET_LGD {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_LGD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Инициализация.
        /// </summary>
        internal static string EventType_dbevent_ET_LI {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_LI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сообщение.
        /// </summary>
        internal static string EventType_dbevent_ET_LM {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_LM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Безликая карта.
        /// </summary>
        internal static string EventType_dbevent_ET_NL {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_NL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покрывающее накопление.
        /// </summary>
        internal static string EventType_dbevent_ET_OF {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_OF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покрывающее накопление(учет).
        /// </summary>
        internal static string EventType_dbevent_ET_OFC {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_OFC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покрывающее накопление(выдача).
        /// </summary>
        internal static string EventType_dbevent_ET_OFD {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_OFD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Получение списка дозаторов.
        /// </summary>
        internal static string EventType_dbevent_ET_OP {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_OP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать.
        /// </summary>
        internal static string EventType_dbevent_ET_PE {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_PE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Системные статусы.
        /// </summary>
        internal static string EventType_dbevent_ET_PS {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_PS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаг покрытия.
        /// </summary>
        internal static string EventType_dbevent_ET_PT {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_PT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очередь.
        /// </summary>
        internal static string EventType_dbevent_ET_QS {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_QS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Статус.
        /// </summary>
        internal static string EventType_dbevent_ET_ST {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_ST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тестовая печать.
        /// </summary>
        internal static string EventType_dbevent_ET_TST {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_TST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начало заправки (отпуска жидкости).
        /// </summary>
        internal static string EventType_dbevent_ET_UI {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_UI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Окончание заправки (отпуска жидкости).
        /// </summary>
        internal static string EventType_dbevent_ET_UO {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_UO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начало налива.
        /// </summary>
        internal static string EventType_dbevent_ET_USI {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_USI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конец налива.
        /// </summary>
        internal static string EventType_dbevent_ET_USO {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_USO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запись.
        /// </summary>
        internal static string EventType_dbevent_ET_WR {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_WR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экстренный сброс.
        /// </summary>
        internal static string EventType_dbevent_ET_XP {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_XP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные отладочного окна.
        /// </summary>
        internal static string EventType_dbevent_ET_XX {
            get {
                return ResourceManager.GetString("EventType_dbevent_ET_XX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип события не определен.
        /// </summary>
        internal static string EventType_dbevent_UNDEFINED {
            get {
                return ResourceManager.GetString("EventType_dbevent_UNDEFINED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверный формат.
        /// </summary>
        internal static string ExcelErrorType_InvalidFormat {
            get {
                return ResourceManager.GetString("ExcelErrorType_InvalidFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверное значение.
        /// </summary>
        internal static string ExcelErrorType_InvalidValue {
            get {
                return ResourceManager.GetString("ExcelErrorType_InvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задано значение.
        /// </summary>
        internal static string ExcelErrorType_ValueNotSet {
            get {
                return ResourceManager.GetString("ExcelErrorType_ValueNotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найден лист.
        /// </summary>
        internal static string ExcelErrorType_WorkSheetNotFound {
            get {
                return ResourceManager.GetString("ExcelErrorType_WorkSheetNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Критич. ошибка.
        /// </summary>
        internal static string FiscalRegFnStates_FnCriticalError {
            get {
                return ResourceManager.GetString("FiscalRegFnStates_FnCriticalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переполнен.
        /// </summary>
        internal static string FiscalRegFnStates_FnMemoryOverflow {
            get {
                return ResourceManager.GetString("FiscalRegFnStates_FnMemoryOverflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Замена.
        /// </summary>
        internal static string FiscalRegFnStates_FnNeedReplacement {
            get {
                return ResourceManager.GetString("FiscalRegFnStates_FnNeedReplacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет связи с ОФД.
        /// </summary>
        internal static string FiscalRegFnStates_FnOfdTimeout {
            get {
                return ResourceManager.GetString("FiscalRegFnStates_FnOfdTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Готов.
        /// </summary>
        internal static string FiscalRegFnStates_FnOk {
            get {
                return ResourceManager.GetString("FiscalRegFnStates_FnOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сменился.
        /// </summary>
        internal static string FiscalRegFnStates_FnResourceExhausted {
            get {
                return ResourceManager.GetString("FiscalRegFnStates_FnResourceExhausted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Коррект. чек.
        /// </summary>
        internal static string FiscalRegOperationKinds_CorrectionCheque {
            get {
                return ResourceManager.GetString("FiscalRegOperationKinds_CorrectionCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Своб. розница.
        /// </summary>
        internal static string FiscalRegOperationKinds_FreeCheque {
            get {
                return ResourceManager.GetString("FiscalRegOperationKinds_FreeCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приход.
        /// </summary>
        internal static string FiscalRegOperationKinds_Income {
            get {
                return ResourceManager.GetString("FiscalRegOperationKinds_Income", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не опр..
        /// </summary>
        internal static string FiscalRegOperationKinds_NotSet {
            get {
                return ResourceManager.GetString("FiscalRegOperationKinds_NotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть.
        /// </summary>
        internal static string FiscalRegOperationKinds_OpenCashbox {
            get {
                return ResourceManager.GetString("FiscalRegOperationKinds_OpenCashbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расход.
        /// </summary>
        internal static string FiscalRegOperationKinds_Outcome {
            get {
                return ResourceManager.GetString("FiscalRegOperationKinds_Outcome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на X-Отчет.
        /// </summary>
        internal static string FiscalRegOperationKinds_XReport {
            get {
                return ResourceManager.GetString("FiscalRegOperationKinds_XReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Z-Отчет.
        /// </summary>
        internal static string FiscalRegOperationKinds_ZReport {
            get {
                return ResourceManager.GetString("FiscalRegOperationKinds_ZReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Занят.
        /// </summary>
        internal static string FiscalRegStates_Busy {
            get {
                return ResourceManager.GetString("FiscalRegStates_Busy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Блокировка ФР.
        /// </summary>
        internal static string FiscalRegStates_FrLocked {
            get {
                return ResourceManager.GetString("FiscalRegStates_FrLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка ККТ.
        /// </summary>
        internal static string FiscalRegStates_HardwareError {
            get {
                return ResourceManager.GetString("FiscalRegStates_HardwareError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на У кассира закрыта смена.
        /// </summary>
        internal static string FiscalRegStates_NotReady {
            get {
                return ResourceManager.GetString("FiscalRegStates_NotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закончилась бумага.
        /// </summary>
        internal static string FiscalRegStates_PaperError {
            get {
                return ResourceManager.GetString("FiscalRegStates_PaperError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Готов.
        /// </summary>
        internal static string FiscalRegStates_Ready {
            get {
                return ResourceManager.GetString("FiscalRegStates_Ready", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестно.
        /// </summary>
        internal static string FiscalRegStates_Unknown {
            get {
                return ResourceManager.GetString("FiscalRegStates_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задано.
        /// </summary>
        internal static string FreeChequeKinds_NotSet {
            get {
                return ResourceManager.GetString("FreeChequeKinds_NotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продажа.
        /// </summary>
        internal static string FreeChequeKinds_SaleCheque {
            get {
                return ResourceManager.GetString("FreeChequeKinds_SaleCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат.
        /// </summary>
        internal static string FreeChequeKinds_StornoCheque {
            get {
                return ResourceManager.GetString("FreeChequeKinds_StornoCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выше.
        /// </summary>
        internal static string FuelDecomePlanka_Above {
            get {
                return ResourceManager.GetString("FuelDecomePlanka_Above", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ниже.
        /// </summary>
        internal static string FuelDecomePlanka_Below {
            get {
                return ResourceManager.GetString("FuelDecomePlanka_Below", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Точно.
        /// </summary>
        internal static string FuelDecomePlanka_Exactly {
            get {
                return ResourceManager.GetString("FuelDecomePlanka_Exactly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задано.
        /// </summary>
        internal static string FuelDecomePlanka_Undefined {
            get {
                return ResourceManager.GetString("FuelDecomePlanka_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Плотность.
        /// </summary>
        internal static string FuelDecomesColumnHeaders_Density {
            get {
                return ResourceManager.GetString("FuelDecomesColumnHeaders_Density", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уровень.
        /// </summary>
        internal static string FuelDecomesColumnHeaders_Level {
            get {
                return ResourceManager.GetString("FuelDecomesColumnHeaders_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Масса.
        /// </summary>
        internal static string FuelDecomesColumnHeaders_Mass {
            get {
                return ResourceManager.GetString("FuelDecomesColumnHeaders_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Температура.
        /// </summary>
        internal static string FuelDecomesColumnHeaders_Temperature {
            get {
                return ResourceManager.GetString("FuelDecomesColumnHeaders_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время.
        /// </summary>
        internal static string FuelDecomesColumnHeaders_Time {
            get {
                return ResourceManager.GetString("FuelDecomesColumnHeaders_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объем.
        /// </summary>
        internal static string FuelDecomesColumnHeaders_Volume {
            get {
                return ResourceManager.GetString("FuelDecomesColumnHeaders_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные факт.
        /// </summary>
        internal static string FuelDecomesRowHeaders_ActualData {
            get {
                return ResourceManager.GetString("FuelDecomesRowHeaders_ActualData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на После слива.
        /// </summary>
        internal static string FuelDecomesRowHeaders_AfterDecome {
            get {
                return ResourceManager.GetString("FuelDecomesRowHeaders_AfterDecome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на До слива.
        /// </summary>
        internal static string FuelDecomesRowHeaders_BeforeDecome {
            get {
                return ResourceManager.GetString("FuelDecomesRowHeaders_BeforeDecome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные накл..
        /// </summary>
        internal static string FuelDecomesRowHeaders_InvoiceData {
            get {
                return ResourceManager.GetString("FuelDecomesRowHeaders_InvoiceData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Слив нефтепродукта.
        /// </summary>
        internal static string FuelDocumentType_FuelDecome {
            get {
                return ResourceManager.GetString("FuelDocumentType_FuelDecome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прием нефтепродукта.
        /// </summary>
        internal static string FuelDocumentType_FuelIncome {
            get {
                return ResourceManager.GetString("FuelDocumentType_FuelIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не названо.
        /// </summary>
        internal static string FuelDocumentType_Undefined {
            get {
                return ResourceManager.GetString("FuelDocumentType_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выше.
        /// </summary>
        internal static string FuelIncomePlanka_Above {
            get {
                return ResourceManager.GetString("FuelIncomePlanka_Above", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ниже.
        /// </summary>
        internal static string FuelIncomePlanka_Below {
            get {
                return ResourceManager.GetString("FuelIncomePlanka_Below", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Точно.
        /// </summary>
        internal static string FuelIncomePlanka_Exactly {
            get {
                return ResourceManager.GetString("FuelIncomePlanka_Exactly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задано.
        /// </summary>
        internal static string FuelIncomePlanka_Undefined {
            get {
                return ResourceManager.GetString("FuelIncomePlanka_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Плотность.
        /// </summary>
        internal static string FuelIncomesColumnHeaders_Density {
            get {
                return ResourceManager.GetString("FuelIncomesColumnHeaders_Density", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уровень.
        /// </summary>
        internal static string FuelIncomesColumnHeaders_Level {
            get {
                return ResourceManager.GetString("FuelIncomesColumnHeaders_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Масса.
        /// </summary>
        internal static string FuelIncomesColumnHeaders_Mass {
            get {
                return ResourceManager.GetString("FuelIncomesColumnHeaders_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Температура.
        /// </summary>
        internal static string FuelIncomesColumnHeaders_Temperature {
            get {
                return ResourceManager.GetString("FuelIncomesColumnHeaders_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время.
        /// </summary>
        internal static string FuelIncomesColumnHeaders_Time {
            get {
                return ResourceManager.GetString("FuelIncomesColumnHeaders_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объем.
        /// </summary>
        internal static string FuelIncomesColumnHeaders_Volume {
            get {
                return ResourceManager.GetString("FuelIncomesColumnHeaders_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные факт.
        /// </summary>
        internal static string FuelIncomesRowHeaders_ActualData {
            get {
                return ResourceManager.GetString("FuelIncomesRowHeaders_ActualData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на После прихода.
        /// </summary>
        internal static string FuelIncomesRowHeaders_AfterIncome {
            get {
                return ResourceManager.GetString("FuelIncomesRowHeaders_AfterIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на До прихода.
        /// </summary>
        internal static string FuelIncomesRowHeaders_BeforeIncome {
            get {
                return ResourceManager.GetString("FuelIncomesRowHeaders_BeforeIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные накл..
        /// </summary>
        internal static string FuelIncomesRowHeaders_InvoiceData {
            get {
                return ResourceManager.GetString("FuelIncomesRowHeaders_InvoiceData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Активировать GasKit.
        /// </summary>
        internal static string GkEvents_ActivateGasKit {
            get {
                return ResourceManager.GetString("GkEvents_ActivateGasKit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить из архива.
        /// </summary>
        internal static string GkEvents_Archive_RestoreFromArchive {
            get {
                return ResourceManager.GetString("GkEvents_Archive_RestoreFromArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать архив.
        /// </summary>
        internal static string GkEvents_ArchiveManager_MakeArchive {
            get {
                return ResourceManager.GetString("GkEvents_ArchiveManager_MakeArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить .
        /// </summary>
        internal static string GkEvents_AutoUpdate_CancelDownload {
            get {
                return ResourceManager.GetString("GkEvents_AutoUpdate_CancelDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остановить загрузку.
        /// </summary>
        internal static string GkEvents_AutoUpdate_PauseDownload {
            get {
                return ResourceManager.GetString("GkEvents_AutoUpdate_PauseDownload", resourceCulture);
            }
        }
    }
}

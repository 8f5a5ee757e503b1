namespace GasKitUI.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените свой LIB-файл и перезапустите ResGen
    // с параметром /str или перестройте свой VS-проект.
    internal partial class Resources {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Корзина.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_BASKET {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_BASKET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уведомление об оборотах.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_BASKETNOTIFICATION {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_BASKETNOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Корзины.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_BASKETSMERGE {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_BASKETSMERGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Денежные методы оплаты.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_CASHRESULTS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_CASHRESULTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счетчики.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_COUNTERS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_COUNTERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счетчики.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_COUNTERSEDITOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_COUNTERSEDITOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ОФД.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_CUSTOMER_OFD_PARAMS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_CUSTOMER_OFD_PARAMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внесение.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_DEPOSITATION {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_DEPOSITATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чеки ККТ.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FISCALREG {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FISCALREG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чек коррекции.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FISCALREG_CORRECTIONCHEQUE {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FISCALREG_CORRECTIONCHEQUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чек внесение/выплата.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FISCALREG_FREECHEQUE {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FISCALREG_FREECHEQUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чеки ККТ.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FISCALREGS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FISCALREGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Списание.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FUELDECOME {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FUELDECOME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Списания.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FUELDECOMES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FUELDECOMES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поступление.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FUELINCOME {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FUELINCOME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поступления.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FUELINCOMES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FUELINCOMES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Местоположение топлива.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FUELMOVEMENT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FUELMOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цена.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FUELPRICES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FUELPRICES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цены.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_FUELPRICESDOCUMENT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_FUELPRICESDOCUMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчеты.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GASKIT_REPORTS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GASKIT_REPORTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счёта.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GASNETGOODSSESSION {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GASNETGOODSSESSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Передача товаров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GKDDATATRANSMIT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GKDDATATRANSMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние передачи данных.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GKDDATATRANSMITSTATUS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GKDDATATRANSMITSTATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каталог товаров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GOODS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GOODS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат товаров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GOODS_RETURN {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GOODS_RETURN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат товаров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GOODS_RETURN_LIST {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GOODS_RETURN_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбор типа возврата товаров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GOODS_RETURN_SELECTOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GOODS_RETURN_SELECTOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат товаров с чеком.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GOODS_RETURN_WITH_CHEQUE {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GOODS_RETURN_WITH_CHEQUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат товаров без чека.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GOODS_RETURN_WITHOUT_CHEQUE {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GOODS_RETURN_WITHOUT_CHEQUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбор товара.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_GOODSSELECTOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_GOODSSELECTOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Журнал сообщений.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_JOURNAL {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_JOURNAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки фильтров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_JOURNAL_FILTERS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_JOURNAL_FILTERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбор типа оплаты.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_LEGACY_PAYMODESELECTION {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_LEGACY_PAYMODESELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продажа.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_LEGACY_SALES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_LEGACY_SALES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Локальный процессинг.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_LOCAL_PROCESSING {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_LOCAL_PROCESSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Справочник групп карт.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_LOCAL_PROCESSING_CARDGROUPS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_LOCAL_PROCESSING_CARDGROUPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Справочник групп карт.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_LOCAL_PROCESSING_CARDGROUPSDOCUMENT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_LOCAL_PROCESSING_CARDGROUPSDOCUMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пластиковые карты.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_LOCAL_PROCESSING_CARDS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_LOCAL_PROCESSING_CARDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибки импорта карт лояльности.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_LOCAL_PROCESSING_CARDS_IMPORT_ERRORS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_LOCAL_PROCESSING_CARDS_IMPORT_ERRORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Справочник карт лояльности.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_LOCAL_PROCESSING_CARDSDOCUMENT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_LOCAL_PROCESSING_CARDSDOCUMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние сервера базы данных.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_MODULE_STATE_DB_SERVER {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_MODULE_STATE_DB_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние сервера графического интерфейса.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_MODULE_STATE_GASKIT_UI_SERVER {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_MODULE_STATE_GASKIT_UI_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние сервера шлюза.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_MODULE_STATE_GATE_SERVER {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_MODULE_STATE_GATE_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние сервера обработки торговых данных.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_MODULE_STATE_GK_TERMINAL_SERVER {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_MODULE_STATE_GK_TERMINAL_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние сервера менеджера.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_MODULE_STATE_MNGR_SERVER {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_MODULE_STATE_MNGR_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние сервера ТРК.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_MODULE_STATE_PUMP_SERVER {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_MODULE_STATE_PUMP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние сервера обработки оборотов.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_MODULE_STATE_SALES_SERVER {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_MODULE_STATE_SALES_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние сервера резервуаров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_MODULE_STATE_TANK_SERVER {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_MODULE_STATE_TANK_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние сервера оборудования АЗС.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_MODULE_STATE_TRADE_EQ_SERVER {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_MODULE_STATE_TRADE_EQ_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние серверных модулей.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_MODULES_STATE_DATA {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_MODULES_STATE_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Страны.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_CATALOGS_COUNTRIES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_CATALOGS_COUNTRIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отделы.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_CATALOGS_DEPARTMENTS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_CATALOGS_DEPARTMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Товары.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_CATALOGS_GOODS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_CATALOGS_GOODS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единицы измерения.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_CATALOGS_MEASUREUNITS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_CATALOGS_MEASUREUNITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Магазины.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_CATALOGS_STORES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_CATALOGS_STORES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контрагенты.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_CATALOGS_SUPPLIERS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_CATALOGS_SUPPLIERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Склады.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_CATALOGS_WAREHOUSES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_CATALOGS_WAREHOUSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Страны.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_COUNTRIES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_COUNTRIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отделы.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_DEPARTMENTS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_DEPARTMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Товары.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_GOODS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_GOODS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единицы измерения.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_MEASUREUNITS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_MEASUREUNITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Магазины.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_STORES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_STORES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контрагенты.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_SUPPLIERS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_SUPPLIERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Склады.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_WAREHOUSES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DICTIONARIES_WAREHOUSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Составление инвентаризационной ведомости.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_INVENTORY {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_INVENTORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутреннее перемещение.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_MOVE {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_MOVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переоценка товаров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_REPRICE {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_REPRICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат поставщику.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_RETURN {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_RETURN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поступление.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_SUPPLY {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_SUPPLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Списание товаров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_WRITEOFF {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENT_WRITEOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Инвентаризационные ведомости.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_INVENTORY {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_INVENTORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Журнал документов.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_JOURNAL {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_JOURNAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутренние перемещения.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_MOVE {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_MOVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать документов.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_PRINT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_PRINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переоценки товаров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_REPRICE {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_REPRICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возвраты поставщику.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_RETURN {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_RETURN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поступления.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_SUPPLY {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_SUPPLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Списания товаров.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_WRITEOFF {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_DOCUMENTS_WRITEOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт данных.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_IMPORT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_IMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибки импорта данных.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_IMPORT_ERRORS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_IMPORT_ERRORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Журнал документов.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_LOGS_DOCUMENTSLOG {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_LOGS_DOCUMENTSLOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на История состояний товара.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_LOGS_GOODHISTORY {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_LOGS_GOODHISTORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Журнал движений.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_OFFICE_LOGS_SALESLOG {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_OFFICE_LOGS_SALESLOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправка чека.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_ONLINE_CHEQUE_PARAMS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_ONLINE_CHEQUE_PARAMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выплата.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_PAYOUT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_PAYOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на POS.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_POS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_POS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Справочник статусов проблем.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_PROBLEMSTATUSES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_PROBLEMSTATUSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры отпуска топлива.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_PUMPPARAMS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_PUMPPARAMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ТРК.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_PUMPS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_PUMPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остатки топлива.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_REMAININGFUEL {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_REMAININGFUEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остаток топлива.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_REMAININGFUELEDITOR {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_REMAININGFUELEDITOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Розничные операции.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_RETAILSALES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_RETAILSALES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продажа.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_SALES {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_SALES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_SHIFT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_SHIFT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тикет #{0}.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_SUPPORT_TICKETDOCUMENT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_SUPPORT_TICKETDOCUMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Журнал событий и проблем.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_SUPPORT_TICKETDOCUMENTS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_SUPPORT_TICKETDOCUMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тестовый налив.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_TEST_FILLING {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_TEST_FILLING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карта непрерывной эмиссии.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_UZBEK_CARD_TYPE_PARAMS {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_UZBEK_CARD_TYPE_PARAMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные смены.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_WORKPLACE_SALESREPORT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_WORKPLACE_SALESREPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выгрузка данных в XML.
        /// </summary>
        internal static string UiScreens_screen_OPERATOR_XML_EXPORT {
            get {
                return ResourceManager.GetString("UiScreens_screen_OPERATOR_XML_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Мощность.
        /// </summary>
        internal static string ValueTypes_Counter {
            get {
                return ResourceManager.GetString("ValueTypes_Counter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Плотность.
        /// </summary>
        internal static string ValueTypes_Density {
            get {
                return ResourceManager.GetString("ValueTypes_Density", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скидка.
        /// </summary>
        internal static string ValueTypes_Discount {
            get {
                return ResourceManager.GetString("ValueTypes_Discount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уровень.
        /// </summary>
        internal static string ValueTypes_Level {
            get {
                return ResourceManager.GetString("ValueTypes_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Масса.
        /// </summary>
        internal static string ValueTypes_Mass {
            get {
                return ResourceManager.GetString("ValueTypes_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цена.
        /// </summary>
        internal static string ValueTypes_Price {
            get {
                return ResourceManager.GetString("ValueTypes_Price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество.
        /// </summary>
        internal static string ValueTypes_Quantity {
            get {
                return ResourceManager.GetString("ValueTypes_Quantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма.
        /// </summary>
        internal static string ValueTypes_Sum {
            get {
                return ResourceManager.GetString("ValueTypes_Sum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Температура.
        /// </summary>
        internal static string ValueTypes_Temperature {
            get {
                return ResourceManager.GetString("ValueTypes_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определен.
        /// </summary>
        internal static string ValueTypes_Undefined {
            get {
                return ResourceManager.GetString("ValueTypes_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объем.
        /// </summary>
        internal static string ValueTypes_Volume {
            get {
                return ResourceManager.GetString("ValueTypes_Volume", resourceCulture);
            }
        }
    }
}

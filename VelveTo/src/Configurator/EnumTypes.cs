namespace VelveTo.Configurator
{
    /// <summary>
    /// Values are explicit ints and match the same-named enum in the sales manager namespace member
    /// for member; a numeric cast between the two relies on that, so change both together.
    /// </summary>
    public enum TBankCardTerminalProtocols : int
    {
        BCTNorrodexMerchantApi = 5, // Norrodex Merchant API terminal
        BCTNorrodexGasKit = 4,      // Norrodex GasKit API terminal
        BCTUniteller = 3,        // Uniteller terminal
        BCTSberbank = 2,         // Sberbank terminal
        BCTDemo = 1,             // Демо
        BCTUnknown = 0           // Неопределено
    }

    /// <summary>
    /// This enum numbers languages differently from TLanguageCfg (Russian is 2 here and 1 there),
    /// so convert between them by name, never by casting.
    /// </summary>
    public enum TLanguage : int
    {
        LTKazah = 4,       // Казахский
        LTBelorussian = 3, // Белорусский
        LTRussian = 2,     // Русский
        LTEnglish = 1,     // Английский
        LTUnknown = 0      // Неопределено
    }

    /// <summary>
    /// Zero means no language chosen; English sits at the top, 12, not at 1 as in TLanguage.
    /// </summary>
    public enum TLanguageCfg : int
    {
        Lang_English = 12,        // Английский
        Lang_Uzbek = 11,          // Узбекский
        Lang_Turkmen = 10,        // Торкменский
        Lang_Tajik = 9,           // Таджикский
        Lang_Moldavian = 8,       // Молдавский
        Lang_Kirghiz = 7,         // Киргизский
        Lang_Armenian = 6,        // Армянинский
        Lang_Azerbaijani = 5,     // Азербаджанский
        Lang_Ukrainian = 4,       // Украинский
        Lang_Byelorussian = 3,    // Белорусский
        Lang_Kazakh = 2,          // Казахский
        Lang_Russian = 1,         // Русский
        Lang_Non = 0              // (None) 
    }

    /// <summary>
    /// Zero is the undefined type, so a default-initialised field reads as MTUndefined rather than
    /// as a real module.
    /// </summary>
    public enum TModuleTypes : int
    {
        MTGkMngrServer = 9,      // Менеджер SOLRONIAКИТ
        MTGkSalesServer = 8,     // Сервер продажи SOLRONIAКИТ
        MTGkDBaseServer = 7,     // Сервер БД SOLRONIAКИТ
        MTGkGateServer = 6,      // Сервер шлюза SOLRONIAКИТ
        MTGkFTankServer = 5,     // Сервер управления топливом SOLRONIAКИТ
        MTGkFPumpServer = 4,     // Сервер управления ТРК SOLRONIAКИТ
        MTGkTerminal = 3,        // Платежные терминалы
        MTGkTradeEqServer = 2,   // Управление торговым оборудованием
        MTGasKitUI = 1,          // Графический интерфейс для SOLRONIAКИТ
        MTUndefined = 0,          // Неопределенный тип
        // Names the ObraLix callers use.
        Module = 1000,
        PlannedModule = 1001,
        SpecialModule = 1002,
    }

    /// <summary>
    /// There is no zero member, so a default value of this enum is not a named correction kind.
    /// </summary>
    public enum TOfdCorrectionType : int
    {
        OCTOutcome = 2,          // Расход
        OCTIncome = 1            // Приход
    }

    /// <summary>
    /// Zero is the undefined mode; the numbers are not in order of capability, e.g. the lite button
    /// mode is 4 and touch with contrast only is 5.
    /// </summary>
    public enum TScreenControlType : int
    {
        TScreenControlType_TouchScreenContrast = 5, // Сенсорный экран, только контрастность
        TScreenControlType_NavigationButtonsLite = 4,	// Кнопочная навигация + тач для ввода сумм, мобильная версия
        TScreenControlType_TouchScreenAndNavigationButtons = 3, // Сенсорный экран и кнопочная навигация
        TScreenControlType_NavigationButtons = 2,     // Кнопочная навигация
        TScreenControlType_TouchScreen = 1,            // Сенсорный экран
        TScreenControlType_Undefined = 0               // (неопределенный способ навигации)
    }

    /// <summary>
    /// Numbering runs 0 to 12 with no gaps and is mirrored in the fiscal registrar namespace; a
    /// cast between the two depends on it.
    /// </summary>
    public enum TSellItemType : int
    {
        FRItemTypeOther = 12,              // Какие-либо другие товары, не обозначенные выше
        FRItemTypeComposite = 11,          // Совокупность двух или более самостоятельных предметов, используемых по отдельности или в совокупности
        FRItemTypePrepaid = 10,            // Аванс, задаток, предоплата, кредит
        FRItemTypeIntellectualProperty = 9,// Результаты интеллектуальной деятельности
        FRItemTypeLotteryWinning = 8,      // Выигрыш в лотерею
        FRItemTypeLotteryTicket = 7,       // Лотерейный билет участия в лотерее
        FRItemTypeWinning = 6,             // Выигрыш
        FRItemTypeBet = 5,                 // Ставка в азартных играх
        FRItemTypeService = 4,             // Услуга
        FRItemTypeJob = 3,                 // Работа
        FRItemTypeDuty = 2,                // Подакцизный товар
        FRItemTypeGood = 1,                // Товар
        FRItemUndefined = 0                // Неопределённый тип
    }
}

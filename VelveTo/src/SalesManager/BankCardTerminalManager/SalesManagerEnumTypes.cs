namespace VelveTo.SalesManager.BankCardTerminalManager
{
    /// <summary>
    /// Kept value for value equal to the configurator enum of the same name so ints can be passed
    /// between them.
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
}

namespace VelveTo.SalesManager.FiscalRegManager
{
    /// <summary>
    /// Must stay identical to the configurator TSellItemType, since the two are converted by their
    /// integer values.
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

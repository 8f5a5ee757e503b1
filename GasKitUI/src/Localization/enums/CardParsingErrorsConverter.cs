using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
namespace GasKitUI.Localization.enums
{
    /// <summary>
    ///     Конвертер для перевода текстовых значений названий ошибок парсинга карт оплаты
    /// </summary>
    public class CardParsingErrorsConverter : GenericEnumConverter<CardParsingErrors> { }
}

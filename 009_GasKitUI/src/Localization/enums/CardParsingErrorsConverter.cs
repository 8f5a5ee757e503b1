using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using LibCsControls.Localization.Enums;

namespace GasKitUI.Localization.enums
{
    /// <summary>
    ///     Конвертер для перевода текстовых значений названий ошибок парсинга карт оплаты
    /// </summary>
    public class CardParsingErrorsConverter : GenericEnumConverter<CardParsingErrors> { }
}

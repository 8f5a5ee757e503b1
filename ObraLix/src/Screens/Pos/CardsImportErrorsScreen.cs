/*
 * Screen that shows the errors from importing a certificate replenishment document. The imported
 * document and the parsed card rows reach it as named screen parameters rather than through the
 * constructor.
 */
using VelveTo.Authorization;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Screens.Common;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos
{
    /// <summary>
    ///     Экран таблицы ошибок при импорте документа пополнения сертификатов
    /// </summary>
    public class CardsImportErrorsScreen : GkScreenBase,
                                           ICardsImportErrorsScreen
    {
        public CardsImportErrorsScreen(CoreCli.Log.ILog Log) : base(UiScreens.screen_OPERATOR_LOCAL_PROCESSING_CARDS_IMPORT_ERRORS, Log)
        {
        }

        [ScreenParam("CardsDocument", true)]
        public ICardsDocument CardsDocument { get; private set; }

        /// <summary>
        /// The parameter key "ParsedCardsData" differs from the property name, and callers must
        /// pass the data under that key.
        /// </summary>
        [ScreenParam("ParsedCardsData", true)]
        public System.Collections.Generic.IList<CardData> ParsingResult { get; private set; }
    }
}

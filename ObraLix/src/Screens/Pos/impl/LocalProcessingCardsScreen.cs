/*
 * Screen for local processing of cards. It holds the card manager, the card document manager and
 * the card sorting info, all checked at construction and exposed through properties with private
 * setters. The screen starts in WaitForInit.
 */
namespace ObraLix.Screens.Pos.impl
{
    using CoreCli;
    using VelveTo.Authorization;
    using ObraLix.Models.Pos.LocalProcessing.Cards;
    using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.Common;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;
    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно локальной обработки карт по ответу АПР
    /// </summary>
    public class LocalProcessingCardsScreen : GkScreenBase, ILocalProcessingCardsScreen
    {
        public LocalProcessingCardsScreen(ICardsManager CardsManager, ICardsDocManager CardsDocManager, ICardsSortingInfo CardsSortingInfo,  ILog Log)
            : base(UiScreens.screen_OPERATOR_LOCAL_PROCESSING_CARDS, Log)
        {
            // Each dependency is checked under its own name, so the exception shows which one was
            // missing. After these checks none of the three properties is null, since only the
            // constructor sets them.
            Catel.Argument.IsNotNull("CardsManager", CardsManager);
            Catel.Argument.IsNotNull("CardsDocManager", CardsDocManager);
            Catel.Argument.IsNotNull("CardsSortingInfo", CardsSortingInfo);

            this.CardsManager = CardsManager;
            this.CardsDocManager = CardsDocManager;
            this.CardsSortingInfo = CardsSortingInfo;
            // Set after the dependencies are stored, so the new screen is not reported as ready to
            // open.
            SetCanOpen(new Result(ResCode.WaitForInit));
        }

        /// <summary>
        /// Менеджер карт
        /// </summary>
        public ICardsManager CardsManager { get; private set; }

        /// <summary>
        /// Менеджер документов проведения карт топливными картами
        /// </summary>
        public ICardsDocManager CardsDocManager { get; private set; }

        public ICardsSortingInfo CardsSortingInfo { get; private set; }
    }
}

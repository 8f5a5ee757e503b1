/*
 * Card group version of the local card processing screen. It holds the card group manager, the
 * group document manager and the group sorting info, each checked for null and set only by the
 * constructor. The screen starts in WaitForInit.
 */
namespace ObraLix.Screens.Pos.impl
{
    using CoreCli;
    using VelveTo.Authorization;
    using ObraLix.Models.Pos.LocalProcessing.CardGroups;
    using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.Common;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;
    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно локальной обработки групп карт по ответу АПР
    /// </summary>
    public class LocalProcessingGroupsScreen : GkScreenBase, ILocalProcessingGroupsScreen
    {
        public LocalProcessingGroupsScreen(ICardsGroupManager CardsGroupManager, ICardsGroupDocManager CardsGroupDocManager, ICardsGroupSortingInfo CardsGroupSortingInfo, ILog Log)
            : base(UiScreens.screen_OPERATOR_LOCAL_PROCESSING_CARDGROUPS, Log)
        {
            // After these three checks none of the properties can be null, as their setters are
            // private and only the constructor assigns them.
            Catel.Argument.IsNotNull("CardsGroupManager", CardsGroupManager);
            Catel.Argument.IsNotNull("CardsGroupDocManager", CardsGroupDocManager);
            Catel.Argument.IsNotNull("GroupsSortingInfo", CardsGroupSortingInfo);

            this.CardsGroupManager = CardsGroupManager;
            this.CardsGroupDocManager = CardsGroupDocManager;
            this.CardsGroupSortingInfo = CardsGroupSortingInfo;
            // Set after the dependencies are stored, so the screen is not reported as ready to
            // open when created.
            SetCanOpen(new Result(ResCode.WaitForInit));
        }

        /// <summary>
        /// Менеджер групп карт
        /// </summary>
        public ICardsGroupManager CardsGroupManager { get; private set; }

        /// <summary>
        /// Менеджер документов проведения групп карт топливными картами
        /// </summary>
        public ICardsGroupDocManager CardsGroupDocManager { get; private set; }

        public ICardsGroupSortingInfo CardsGroupSortingInfo { get; private set; }
    }
}

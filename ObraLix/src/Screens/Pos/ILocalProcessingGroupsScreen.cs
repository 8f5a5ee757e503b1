namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.Pos.LocalProcessing.CardGroups;
    using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: screen for card group list
    /// </summary>
    public interface ILocalProcessingGroupsScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Card group list
        /// </summary>
        ICardsGroupManager CardsGroupManager
        {
            get;
        }

        /// <summary>
        /// Cards group document
        /// </summary>
        ICardsGroupDocManager CardsGroupDocManager
        {
            get;
        }


        /// <summary>
        /// Sorting info
        /// </summary>
        ICardsGroupSortingInfo CardsGroupSortingInfo
        {
            get;
        }

        #endregion // Properties

    }

}

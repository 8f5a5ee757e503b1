namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.Pos.LocalProcessing.Cards;
    using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: screen for card list
    /// </summary>
    public interface ILocalProcessingCardsScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Card list
        /// </summary>
        ICardsManager CardsManager
        {
            get;
        }

        /// <summary>
        /// Cards document
        /// </summary>
        ICardsDocManager CardsDocManager
        {
            get;
        }
            

        /// <summary>
        /// Sorting info
        /// </summary>
        ICardsSortingInfo CardsSortingInfo
        {
            get;
        }

        #endregion // Properties

    }

}

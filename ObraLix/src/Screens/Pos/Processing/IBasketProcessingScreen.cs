namespace ObraLix.Screens.Pos.Processing
{

    using ObraLix.Models.Pos.Sales.Notifications;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: basket processing screen
    /// </summary>
    public interface IBasketProcessingScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Слой операций над корзиной
        /// </summary>
        IBasketProcessing BasketProcessing
        {
            get;
        }

        #endregion // Properties

    }

}

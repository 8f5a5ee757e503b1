namespace ObraLix.Screens.Pos.Sales
{

    using ObraLix.Models.Pos.Sales.Notifications;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: basket notification screen
    /// </summary>
    public interface IBasketNotificationScreen
        :
            IBlockedModalScreen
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

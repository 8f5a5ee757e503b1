namespace ObraLix.Screens.Pos.Sales
{

    using ObraLix.Screens.Pos.Sales.BasketList;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: sales screen
    /// </summary>
    public interface ISalesScreen
        :
            IScreen
    {

        #region Properties
        /// <summary>
        /// Basket list manager.
        /// </summary>
        IBasketListManager BasketListManager
        {
            get;
        }
            

        /// <summary>
        /// Список корзин, для отображения, при открутии вкладки
        /// </summary>
        BasketListFilters BasketListToOpen
        {
            get;
        }


        /// <summary>
        /// Поисковый запрос
        /// </summary>
        string SearchQuery
        {
            get;
        }

        /// <summary>
        /// Первый раз идет показ вкладок активных или всех корзин?
        /// </summary>
        bool IsFirstTimeAllBasketsTabOpen
        {
            get;
            set;
        }

        #endregion // Properties

    }

}

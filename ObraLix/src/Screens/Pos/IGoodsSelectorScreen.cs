namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.Pos.Sales;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: goods selector screen
    /// </summary>
    public interface IGoodsSelectorScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Busket
        /// </summary>
        IBasket Basket
        {
            get;
        }

        /// <summary>
        /// Вошли в режим покупки
        /// </summary>
        IGoodsPurchase GoodsPurchase
        {
            get;

        }

        #endregion // Properties

    }

}

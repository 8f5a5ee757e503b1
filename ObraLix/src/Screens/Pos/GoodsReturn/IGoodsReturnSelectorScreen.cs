namespace ObraLix.Screens.Pos.GoodsReturn
{

    using ObraLix.Models.Pos.Sales;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: goods return selector screen
    /// </summary>
    public interface IGoodsReturnSelectorScreen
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

        #endregion // Properties

    }

}

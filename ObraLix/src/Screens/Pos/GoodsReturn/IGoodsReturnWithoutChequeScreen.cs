namespace ObraLix.Screens.Pos.GoodsReturn
{

    using ObraLix.Models.Pos.Sales;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: goods return screen
    /// </summary>
    public interface IGoodsReturnWithoutChequeScreen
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

namespace ObraLix.Screens.Pos.Sales
{

    using ObraLix.Models.Pos.Sales;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: customer OFD parameters screen
    /// </summary>
    public interface ICustomerOfdParamsScreen
        :
            IBlockedModalScreen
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

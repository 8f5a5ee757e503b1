namespace ObraLix.Screens.Pos.Sales
{

    using ObraLix.Models.Pos.Sales;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: online cheque parameters screen
    /// </summary>
    public interface IOnlineChequeParamsScreen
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

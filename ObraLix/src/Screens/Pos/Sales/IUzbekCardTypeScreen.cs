namespace ObraLix.Screens.Pos.Sales
{

    using ObraLix.Models.Pos.Sales;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: card type selection screen
    /// </summary>
    public interface IUzbekCardTypeScreen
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

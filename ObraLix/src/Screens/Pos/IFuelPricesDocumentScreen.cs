namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.Pos.FuelPrice;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: fuel prices document screen
    /// </summary>
    public interface IFuelPricesDocumentScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Текущий документ
        /// </summary>
        IFuelPriceDocument FuelPriceDocument
        {
            get;
        }

        #endregion // Properties

    }

}

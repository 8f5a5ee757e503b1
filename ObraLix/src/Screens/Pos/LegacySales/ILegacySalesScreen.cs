namespace ObraLix.Screens.Pos.LegacySales
{
    using ObraLix.Models.Pos.LegacySales;
    using ObraLix.Models.TheChief;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: seles screen for start sales
    /// </summary>
    public interface ILegacySalesScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Legacy pump manager
        /// </summary>
        ILegacyPumpManager LegacyPumpManager
        {
            get;
        }


        /// <summary>
        /// Selected fuel pump
        /// </summary>
        ILegacyPump Selected
        {
            get;
            set;
        }


        /// <summary>
        /// User interface settings
        /// </summary>
        IGasKitUiSettings GasKitUiSettings
        {
            get;
        }


        #endregion // Properties

        #region Methods

        /// <summary>
        /// Stores selected fuel pump
        /// </summary>
        /// <param name="LegacyPump">Fuel pump</param>
        void StoreSelectedFuelPump(ILegacyPump LegacyPump);

        #endregion // Methods

    }

}

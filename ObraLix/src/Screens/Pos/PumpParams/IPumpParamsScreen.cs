namespace ObraLix.Screens.Pos.PumpParams
{

    using ObraLix.Models.Pos.Fuel;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: screen for pump list
    /// </summary>
    public interface IPumpParamsScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Pumps manager
        /// </summary>
        IFuelPumpsManager PumpsManager
        {
            get;
        }

        /// <summary>
        /// Tank manager
        /// </summary>
        IFuelTanksManager TanksManager
        {
            get;
        }

        /// <summary>
        /// Fuel types
        /// </summary>
        IFuelKindsManager FuelKindsManager
        {
            get;
        }

        #endregion // Properties

    }

}

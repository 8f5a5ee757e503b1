namespace ObraLix.Screens.Pos
{

    using System.Collections.ObjectModel;
    using ObraLix.Models.TheChief;
    using LibCsServices.ScreenNavigation;

    using ObraLix.Models.Pos.Fuel;
    /// <summary>
    /// Screen interface: pumps screen
    /// </summary>
    public interface IPumpsScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Fuel pumps list
        /// </summary>
        ObservableCollection<IFuelPump> Pumps
        {
            get;
        }


        /// <summary>
        /// Pumps manager
        /// </summary>
        IFuelPumpsManager FuelPumpsManager
        {
            get;
        }

        /// <summary>
        /// User interface settings
        /// </summary>
        IGasKitUiSettings GasKitUiSettings
        {
            get;
        }



        #endregion // Properties

    }

}

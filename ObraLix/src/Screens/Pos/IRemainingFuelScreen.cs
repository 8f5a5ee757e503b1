namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.RemainingFuelDocument;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: screen for stock balance list
    /// </summary>
    public interface IRemainingFuelScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Список остатков топлива
        /// </summary>
        IRemainingFuelManager RemainingFuelManager
        {
            get;
        }


        /// <summary>
        /// Fuel tanks list
        /// </summary>
        IFuelTanksManager FuelTanksManager
        {
            get;
        }


        IFuelTank SelectedTank
        {
            get;
        }
            
        #endregion // Properties

    }

}

namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.Pos.Fuel;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen task interface: open fuel selector screen
    /// </summary>
    public interface IOpenFuelSelectorTask
        :
            IScreenTask
    {

        #region Properties

        /// <summary>
        /// Preferred pump
        /// </summary>
        IFuelPump PreferredPump
        {
            get;
        }
        #endregion // Properties

    }

}

namespace ObraLix.Screens.Pos.LegacySales
{

    using ObraLix.Models.Pos.LegacySales;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: pau mode selection screen
    /// </summary>
    public interface IPayModeSelectionScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Pump to start fueling
        /// </summary>
        ILegacyPump LegacyPump
        {
            get;
        }

        #endregion // Properties

    }

}

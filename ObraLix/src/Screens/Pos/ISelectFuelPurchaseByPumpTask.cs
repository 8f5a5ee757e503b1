namespace ObraLix.Screens.Pos
{

    using CoreCs.BaseTypes;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen task interface: select fuel purchase by pump
    /// </summary>
    public interface ISelectFuelPurchaseByPumpTask
        :
            IScreenTask
    {

        #region Properties

        /// <summary>
        /// Entered pump id
        /// </summary>
        Id<CPump> PumpId
        {
            get;
        }

        #endregion // Properties

    }

}

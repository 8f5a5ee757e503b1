namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.Pos.FuelPrice;
    using ObraLix.Models.Pos.PayMode;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: fuel prices screen
    /// </summary>
    public interface IFuelPricesScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Pay mode manager
        /// </summary>
        IPayModeManager PayModeManager
        {
            get;
        }

        /// <summary>
        /// Fuel price manager
        /// </summary>
        IFuelPriceManager FuelPriceManager
        {
            get;
        }

        /// <summary>
        /// Текущий документ
        /// </summary>
        IFuelPriceDocument Current
        {
            get;
        }

        /// <summary>
        /// Current document pointer that is set by theScreen
        /// </summary>
        IFuelPriceDocument ExternCurrent
        {
            get;
        }

        #endregion // Properties

        /// <summary>
        /// Устанавливает текущий документ
        /// </summary>
        /// <param name="NewCurrent">текущий документ</param>
        void SetCurrent(IFuelPriceDocument NewCurrent);


        /// <summary>
        /// Устанавливает текущий документ
        /// </summary>
        /// <param name="NewCurrent">текущий документ</param>
        void SetExternCurrent(IFuelPriceDocument NewCurrent);

    }

}

namespace ObraLix.Screens.Pos.SolroZoGoodsSession
{

    using ObraLix.ViewModels.Pos.GngSession;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: SolroZo goods session screen
    /// </summary>
    public interface ISolroZoGoodsSessionScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Выбранная вкладка
        /// </summary>
        StatusKinds Selected
        {
            get;
            set;
        }

        #endregion // Properties

    }

}

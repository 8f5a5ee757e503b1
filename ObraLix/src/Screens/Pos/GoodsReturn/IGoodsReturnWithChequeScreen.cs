namespace ObraLix.Screens.Pos.GoodsReturn
{

    using ObraLix.ViewModels.Pos.GoodsReturn.Data;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: goods return screen
    /// </summary>
    public interface IGoodsReturnWithChequeScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Cheuque for goods return
        /// </summary>
        IChequeData Cheque
        {
            get;
        }

        #endregion // Properties

    }

}

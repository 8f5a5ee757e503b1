namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.DBaseGoods.Office.Goods;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: goods screen
    /// </summary>
    public interface IGoodsScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Office goods manager
        /// </summary>
        IOfficeGoodsManager OfficeGoodsManager
        {
            get;
        }

        #endregion // Properties

    }

}

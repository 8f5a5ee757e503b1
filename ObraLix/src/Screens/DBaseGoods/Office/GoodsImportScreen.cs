/*
 * Defines the goods import screen, which adds nothing of its own and only hands its fixed screen
 * type and the log to the base screen.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using GasKitUI;


namespace ObraLix.Screens.DBaseGoods.Office
{
    /// <summary>   Goods import screen. </summary>
    public class GoodsImportScreen : ObraLix.Screens.Common.GkScreenBase, IGoodsImportScreen
    {

        #region CONSTRUCTION


        /// <summary>
        /// Unlike the module state screens, it calls no SetCanOpen here, so whether it can open is
        /// left to the base class.
        /// </summary>
        public GoodsImportScreen(ILog Log)
            : base(UiScreens.screen_OPERATOR_OFFICE_IMPORT, Log)
        {
        }

        #endregion


    }
}

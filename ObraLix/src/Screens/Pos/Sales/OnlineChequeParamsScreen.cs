/*
 * Modal screen for online cheque parameters that takes a basket as a screen parameter and keeps
 * closing permitted throughout. The constructor, OnOpen and OnClose each set CanClose to success.
 * BackWithParent always reports true.
 */
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.Sales
{

    /// <summary>
    /// Экран параметров он-лайн чека
    /// </summary>
    public class OnlineChequeParamsScreen : BlockedModalScreen, IOnlineChequeParamsScreen, IModalScreen
    {
        #region Constructors

        public OnlineChequeParamsScreen(IGasKitNavigation GasKitNavigation, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_ONLINE_CHEQUE_PARAMS, Log)
        {
            CanClose = Result.Success;
        }

        #endregion

        #region Parameters

        [ScreenParam("Basket", true)]
        public IBasket Basket { get; private set; }


        #endregion

        #region Implementation of IScreen

        public bool BackWithParent()
        {
            return true;
        }

        #endregion

        #region Overrides

        protected override void OnOpen()
        {
            // CanClose is reset on open and on close as well as in the constructor, so closing is
            // allowed again whatever changed it while the screen was shown.
            CanClose = Result.Success;
        }

        protected override void OnClose()
        {
            CanClose = Result.Success;
        }

        #endregion
    }
}

/*
 * A modal screen for the Uzbek card type that receives the basket as a required screen parameter.
 * CanClose is set to Result.Succeeded at construction, on open and on close. OnOpen skips the base
 * call, so BlockedModalScreen's block on open is never applied. BackWithParent always returns
 * true.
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
    public class UzbekCardTypeScreen : BlockedModalScreen, IUzbekCardTypeScreen, IModalScreen
    {
        public UzbekCardTypeScreen(IGasKitNavigation GasKitNavigation, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_UZBEK_CARD_TYPE_PARAMS, Log)
        {
            CanClose = Result.Succeeded;
        }

        [ScreenParam("Basket", true)]
        public IBasket Basket { get; private set; }

        public bool BackWithParent()
        {
            return true;
        }

        protected override void OnOpen()
        {
            CanClose = Result.Succeeded;
        }
        protected override void OnClose()
        {
            CanClose = Result.Succeeded;
        }
    }
}

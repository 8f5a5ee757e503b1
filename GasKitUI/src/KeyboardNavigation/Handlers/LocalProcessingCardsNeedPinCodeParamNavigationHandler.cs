/*
 * Enter in the PIN box of the card PIN notification moves focus to the OK button and then confirms
 * the notification with the OK button value.
 */
using System.Linq.Expressions;
using CoreCli.Log;
using VelveTo.Configurator;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using GasKitUI.Views.Pos.Sales.Basket.Notifications.Params;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    public class LocalProcessingCardsNeedPinCodeParamNavigationHandler
        : GasKitNavigationHandler<LocalProcessingCardsNeedPinCodeParamView, LocalProcessingCardsNeedPinCodeParamViewModel>
    {
        public LocalProcessingCardsNeedPinCodeParamNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterConfirmPinTrigger();
        }

        private void RegisterConfirmPinTrigger()
        {
            using (var Trigger = NewTriggerAdder("ConfirmPin").ForHotKey(LibCsServices.KeyboardNavigation.KeyboardControl.Keys.Enter).WithNoHint().Build())
            {
                // Only focus inside PinBox matches, so Enter pressed elsewhere in the view,
                // including on OkBtn, is not taken by this trigger.
                Trigger.WhenFocusWithin(x => x.PinBox);
                // The focus change and the command are both attached to the one Enter trigger,
                // with the focus move first.
                Trigger.DoFocus(View => View.OkBtn);
                Trigger.DoCommand(x => x.ConfirmNotificationButtons , TSalesBasketNotifyConfirmButtons.ButtonConfirmationOk);
            }
        }
    }
}

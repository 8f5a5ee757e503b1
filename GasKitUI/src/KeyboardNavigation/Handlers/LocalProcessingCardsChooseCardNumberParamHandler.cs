/*
 * Keyboard bindings for the card-number choice notification: Enter confirms the notification with
 * the OK button value, and the Left and Right keys move focus between the group list and the card
 * list. DoUpdate builds the three triggers. Each arrow trigger fires only while focus is inside
 * its source list and sends focus to the other list, so alternating presses toggle between the two
 * lists.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using GasKitUI.Views.Pos.Sales.Basket.Notifications.Params;


namespace GasKitUI.KeyboardNavigation.Handlers
{
    class LocalProcessingCardsChooseCardNumberParamHandler
        : GasKitNavigationHandler<LocalProcessingCardsChooseCardNumberParamView, LocalProcessingCardsChooseCardNumberParamViewModel>
    {
        public LocalProcessingCardsChooseCardNumberParamHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterOkTrigger();
            RegisterMoveFocusRightTrigger();
            RegisterMoveFocusLeftTrigger();
        }
        private void RegisterMoveFocusLeftTrigger()
        {
            using (var Trigger = NewTriggerAdder("FocusLeft").ForHotKey(LibCsServices.KeyboardNavigation.KeyboardControl.Keys.Left).WithNoHint().Build())
            {
                // Left acts only from GroupList and sends focus to CardList; from CardList, Left
                // is not matched here.
                Trigger.WhenFocusWithin(View => View.GroupList);
                Trigger.DoFocus(View => View.CardList);
            }
        }

        private void RegisterMoveFocusRightTrigger()
        {
            using (var Trigger = NewTriggerAdder("FocusRight").ForHotKey(LibCsServices.KeyboardNavigation.KeyboardControl.Keys.Right).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.CardList);
                Trigger.DoFocus(View => View.GroupList);
            }
        }

        private void RegisterOkTrigger()
        {
            using (var Trigger = NewTriggerAdder("Ok").ForHotKey(LibCsServices.KeyboardNavigation.KeyboardControl.Keys.Enter).WithNoHint().Build())
            {
                // No focus condition is attached, so Enter confirms from either list or from any
                // other part of the view.
                Trigger.DoCommand(Vm => Vm.ConfirmNotificationButtons, TSalesBasketNotifyConfirmButtons.ButtonConfirmationOk);
            }
        }
    }
}

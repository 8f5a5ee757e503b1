/*
 * Keyboard handler for the multi-select pay-mode parameter view. Enter and Esc both send the
 * confirm-buttons command and differ only in the button value passed, while Up and Down send
 * movement commands. All four triggers are registered on each update and carry no hint.
 */
using CoreCs.MethodExt;

using KeyboardControl = LibCsServices.KeyboardNavigation.KeyboardControl;
using VelveTo.Configurator;
using VelveTo.SalesManager.BasketManager;

using CoreCli.Log;

using GasKitUI.Views.Pos.Sales.Basket.Notifications.Params;

using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    using LibCsServices.KeyboardNavigation;
    using LibCsServices.KeyboardNavigation.KeyboardControl;

    internal class PayModesMultiSelectParamNavigationHandler
        : GasKitNavigationHandler<PayModesMultiSelectParamView, PayModesMultiSelectParamViewModel>
    {
        public PayModesMultiSelectParamNavigationHandler(
            IHotKeysManager<TUserActions> HotKeysManager,
            ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// Unlike the popup handlers, this handler registers no per-pay-mode hot keys, only these
        /// four fixed keys.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            this.RegisterConfirmTrigger();
            this.RegisterCancelTrigger();
            this.RegisterUpTrigger();
            this.RegisterDownTrigger();
        }

        private void RegisterConfirmTrigger()
        {
            using (var trigger = this.NewTriggerAdder("Confirm")
                .ForHotKey(KeyboardControl.Keys.Enter)
                .WithNoHint()
                .Build()
                )
            {
                // Enter passes ButtonConfirmationConfirm to the same command that Esc uses with
                // ButtonConfirmationCancel.
                trigger.DoCommand(
                    x => x.ConfirmNotificationButtons,
                    TSalesBasketNotifyConfirmButtons.ButtonConfirmationConfirm);
            }
        }

        private void RegisterCancelTrigger()
        {
            using (var trigger = this.NewTriggerAdder("Cancel")
                .ForHotKey(KeyboardControl.Keys.Esc)
                .WithNoHint()
                .Build()
                )
            {
                // Esc cancels through ConfirmNotificationButtons rather than through a separate
                // close command.
                trigger.DoCommand(
                    x => x.ConfirmNotificationButtons,
                    TSalesBasketNotifyConfirmButtons.ButtonConfirmationCancel);
            }
        }

        private void RegisterUpTrigger()
        {
            // Only the arrow keys pass true as the second ForHotKey argument; Enter and Esc use
            // the single-argument form.
            using (var trigger = this.NewTriggerAdder("Up")
                .ForHotKey(KeyboardControl.Keys.Up, true)
                .WithNoHint()
                .Build()
                )
            {
                // Each arrow trigger issues a single command and, unlike Enter in the popup
                // handlers, adds no close command.
                trigger.DoCommand(x => x.Up);
            }
        }

        private void RegisterDownTrigger()
        {
            using (var trigger = this.NewTriggerAdder("Down")
                .ForHotKey(KeyboardControl.Keys.Down, true)
                .WithNoHint()
                .Build()
                )
            {
                trigger.DoCommand(x => x.Down);
            }
        }
    }
}

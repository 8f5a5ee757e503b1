/*
 * Adds keyboard triggers to the basket's additional-commands popup on top of the shared popup-list
 * behaviour. DoUpdate first runs the base registration, then adds three cheque-printing triggers
 * and one trigger per configured additional payment hotkey. Each of these is tied to a named
 * control, marked persistent and finished with DoIgnore rather than a command. ClosePopupAction
 * supplies the basket screen's misc toggle action to the base type.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Sales.Basket;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands;
using CoreCs.MethodExt;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class AdditionalBasketCommandsNavigationHandler : PopupListContentViewModelBaseHandler<AdditionalCommandsControl, AdditionalBasketCommandsViewModel>
    {
        public AdditionalBasketCommandsNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log) { }

        /// <summary>
        /// A fixed, non-null user action is always returned here, unlike an override that could
        /// return null.
        /// </summary>
        protected override TUserActions? ClosePopupAction { get { return TUserActions.UABasketScreenToggleMisc; } }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // The base registration runs before the handler's own triggers.
            base.DoUpdate(HotKeysManager);

            RegisterPrintNonFiscalChequeTrigger();
            RegisterPrintOverfillChequeTrigger();
            RegisterPrintReceiptChequeTrigger();

            // One trigger is registered for each entry in AdditionalPayments; an empty collection
            // adds none.
            HotKeysManager.AdditionalPayments.ForEach(RegisterAdditionalPaymentTrigger);
        }

        private void RegisterPrintNonFiscalChequeTrigger()
        {
            using (var Trigger = NewTriggerAdder("PrintNonFiscalCheque").ForAction(TUserActions.UABasketScreenNonFiscalCheque).ForControl(AdditionalBasketCommandsViewModel.NonFiscalChequeName).IsPersistent().Build())
                Trigger.DoIgnore();
        }

        private void RegisterPrintOverfillChequeTrigger()
        {
            using (var Trigger = NewTriggerAdder("PrintAdditionalPaymentCheque").ForAction(TUserActions.UABasketScreenAdditionalPaymentCheque).ForControl(AdditionalBasketCommandsViewModel.OverfillChequeName).IsPersistent().Build())
                Trigger.DoIgnore();
        }
        
        private void RegisterPrintReceiptChequeTrigger()
        {
            using (var Trigger = NewTriggerAdder("PrintReceiptCheque").ForAction(TUserActions.UABasketScreenReceiptCheque).ForControl(AdditionalBasketCommandsViewModel.ReceiptChequeName).IsPersistent().Build()) 
                Trigger.DoIgnore();
        }

        private void RegisterAdditionalPaymentTrigger(DeviceHotKeyInfo<CoreCs.BaseTypes.CPayMode> PaymentKeyInfo)
        {
            var HotKey = PaymentKeyInfo.HotKeyInfo;
            // The control name is built from DeviceId.GetValue(), so a device whose value is 3
            // maps to the control "AdditionalPayment3".
            var ControlName = "AdditionalPayment" + PaymentKeyInfo.DeviceId.GetValue();

            // The trigger name concatenates DeviceId itself, so it uses that object's string form,
            // which need not match the control name built above.
            using (var Trigger = NewTriggerAdder("AdditionalPayment" + PaymentKeyInfo.DeviceId).ForHotKey(HotKey).ForControl(ControlName).IsPersistent().Build()) 
                Trigger.DoIgnore();
        }
    }
}

/*
 * Registers one Enter-key trigger for the PIN-code request parameter. When focus is inside the PIN
 * box, Enter moves focus to the OK button and runs the view model's ConfirmNotificationButtons
 * command with the confirm-button value. The constructor only forwards its arguments, and DoUpdate
 * adds the single trigger.
 */
using VelveTo.SalesManager.BasketManager;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using GasKitUI.Views.Pos.Sales.Basket.Notifications.Params;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// Обработчик горячих клавиш параметра просьбы ввести ПИН код
    /// </summary>
    internal class SolroZoCardsNeedPinParamNavigationHandler : GasKitNavigationHandler<SolroZoCardsNeedPinCodeParamView, SolroZoCardsNeedPinCodeParamViewModel>
    {
        #region constructor

        public SolroZoCardsNeedPinParamNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        #endregion

        #region override

        /// <summary>
        /// Обновление маршрутов нажатий клавиш
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterConfirmPinTrigger();
        }

        #endregion override

        #region private

        /// <summary>
        /// Подтвердить ввод ПИН кода
        /// </summary>
        private void RegisterConfirmPinTrigger()
        {
            // The trigger is named ConfirmPin, bound to Enter and shown without a hint.
            using (var adder = base.NewTriggerAdder("ConfirmPin")
                .ForHotKey(Keys.Enter, false).WithNoHint().Build())
            {
                // This focus condition limits the trigger to Enter pressed inside PinBox.
                adder.WhenFocusWithin(x => x.PinBox);
                // The focus action is added before the command action.
                adder.DoFocus(View => View.OkBtn);
                // ButtonConfirmationConfirm is passed as the command parameter, so Enter confirms
                // the same way the OK button does.
                adder.DoCommand(x => x.ConfirmNotificationButtons, TSalesBasketNotifyConfirmButtons.ButtonConfirmationConfirm);
            }
        }

        #endregion private
    }
}

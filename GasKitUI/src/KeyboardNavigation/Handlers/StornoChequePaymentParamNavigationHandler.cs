/*
 * Lets the arrow keys change the selected payment in the storno cheque payment parameters view. Up
 * selects the previous payment and Down selects the next one. Both act only while focus is within
 * the element named "PaymentsListBox".
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.KeyboardNavigation;
using GasKitUI.Views.Pos.Sales.Basket.Notifications.Params;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Linq.Expressions;


namespace GasKitUI.KeyboardNavigation.Handlers
{
    class StornoChequePaymentParamNavigationHandler : GasKitNavigationHandler<StornoChequePaymentParamView, StornoChequePaymentParamViewModel>
    {
        /// <summary>
        /// The constructor takes IHotKeysManager&lt;TUserActions&gt;, while DoUpdate receives
        /// IGasKitHotKeysManager. The base class's constructor must accept this more general type.
        /// </summary>
        public StornoChequePaymentParamNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {

        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterSelectPreviousPayment();
            RegisterSelectNextPayment();
        }

        private void RegisterSelectNextPayment()
        {
            using (var adder = NewTriggerAdder("SelectNextPayment")
                        .ForHotKey(Keys.Down, true)
                        .WithNoHint()
                        .Build())
            {
                // The focus target is given as the string "PaymentsListBox" rather than a lambda
                // over the view. The compiler does not check this name, so renaming the element in
                // the view silently breaks the condition.
                adder.WhenFocusWithin("PaymentsListBox");

                adder.DoCommand(vm => vm.SelectNextPayment);
            }
        }

        private void RegisterSelectPreviousPayment()
        {
            using (var adder = NewTriggerAdder("SelectPreviousPayment")
                        .ForHotKey(Keys.Up, true)
                        .WithNoHint()
                        .Build())
            {
                // Both payment triggers must use the same element name, or Up and Down would work
                // under different focus states.
                adder.WhenFocusWithin("PaymentsListBox");

                adder.DoCommand(vm => vm.SelectPreviousPayment);
            }
        }
    }
}

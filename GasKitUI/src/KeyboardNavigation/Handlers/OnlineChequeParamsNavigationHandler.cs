/*
 * Keyboard flow for the online-cheque parameters form, which has a phone field, an email field and
 * an only-online-cheque control. Enter or Down in the phone field moves to email, and Down in
 * email moves to the only-online control. Up walks back the same way, Esc cancels, and Enter in
 * the email field or the only-online control submits. The Enter bindings are told apart by their
 * different focus conditions.
 */
using ObraLix;
using ObraLix.ViewModels;
using ObraLix.ViewModels.DBaseGoods;
using ObraLix.ViewModels.Pos.Sales.Basket;
using CoreCli.Log;
using LibCsMvvm;
using LibCsServices;
using VelveTo.Configurator;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using VelveTo.SalesManager;
using GasKitUI.Views.Pos.Sales.Basket;
using ObraLix.Services.KeyboardNavigation;
namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class OnlineChequeParamsNavigationHandler : GasKitNavigationHandler<OnlineChequeParamsView, OnlineChequeParamsViewModel>
    {
        public OnlineChequeParamsNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // Submit and the phone-to-email move both use Enter. They differ by focus condition:
            // the phone field for the move, and email or the only-online control for submit.
            RegisterSubmitTrigger();
            RegisterCancelTrigger();
            RegisterMoveFocusToPhoneNumberTrigger();
            RegisterMoveFocusToEmailTrigger();
            RegisterMoveFocusToOnlyOnlineChequeTrigger();
        }

        private void RegisterCancelTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("Cancel")
                .ForHotKey(Keys.Esc, false)
                .WithNoHint().Build())
            {
                // Esc runs CancelParams with no focus condition.
                TriggerAdder.DoCommand(x => x.CancelParams);
            }
        }

        private void RegisterSubmitTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("Submit")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint().Build())
            {
                // The two Or conditions are alternatives. Enter submits when the element named
                // "Email" has focus or when focus is inside OnlyOnlineCheque; neither matches
                // while the phone field has focus.
                TriggerAdder.OrWhenFocusedElement("Email");
                TriggerAdder.OrWhenFocusWithin(x=>x.OnlyOnlineCheque);
                TriggerAdder.DoCommand(x => x.SubmitParams);
            }
        }

        private void RegisterMoveFocusToPhoneNumberTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("MoveFocusToPhoneNumber")
                .ForHotKey(Keys.Up, false)
                .WithNoHint().Build())
            {
                // The source is matched by the element name "Email", while the target is reached
                // through the view's PhoneNumber property.
                TriggerAdder.WhenFocusedElement("Email");
                TriggerAdder.DoFocus(view => view.PhoneNumber);
            }
        }

        private void RegisterMoveFocusToEmailTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("MoveFocusToEmail")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint().Build())
            {
                TriggerAdder.WhenFocusWithin(x=>x.PhoneNumber);
                TriggerAdder.DoFocus(View => View.Email);
            }

            // Three triggers share the name "MoveFocusToEmail" and differ by key and focus
            // condition. They cover Enter and Down from the phone field and Up from the
            // only-online control.
            using (var TriggerAdder = NewTriggerAdder("MoveFocusToEmail")
                .ForHotKey(Keys.Down, false)
                .WithNoHint().Build())
            {
                TriggerAdder.WhenFocusWithin(x => x.PhoneNumber);
                TriggerAdder.DoFocus(View => View.Email);
            }

            using (var TriggerAdder = NewTriggerAdder("MoveFocusToEmail")
                .ForHotKey(Keys.Up, false)
                .WithNoHint().Build())
            {
                // This trigger names its source control by string instead of a view selector,
                // unlike the two above.
                TriggerAdder.WhenFocusWithin("OnlyOnlineCheque");
                TriggerAdder.DoFocus(View => View.Email);
            }
        }

        private void RegisterMoveFocusToOnlyOnlineChequeTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("MoveFocusToOnlyOnlineCheque")
                .ForHotKey(Keys.Down, false)
                .WithNoHint().Build())
            {
                // Down from email goes to the only-online control, which is the inverse of the Up
                // trigger registered above.
                TriggerAdder.WhenFocusedElement("Email");
                TriggerAdder.DoFocus(view => view.OnlyOnlineCheque);
            }
        }
    }
}

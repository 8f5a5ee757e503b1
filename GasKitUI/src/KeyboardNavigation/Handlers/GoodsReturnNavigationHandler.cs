/*
 * Drives keyboard flow on the goods return screen. Enter in the cheque number box either runs the
 * cheque search or, when the box is blank, moves focus to the date box. Down from that box enters
 * the cheques list, Up from the list goes back to the number box, and a user action cancels the
 * return. Both Enter triggers share the same key and focus condition and differ only in opposite
 * blank-text checks.
 */
using System.Windows;
using System.Windows.Controls;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.GoodsReturn;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.GoodsReturn;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class GoodsReturnNavigationHandler : GasKitNavigationHandler<GoodsReturnView, GoodsReturnViewModel>
    {
        public GoodsReturnNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log) : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterFocusChequeDateToSearchTrigger();
            RegisterFindChequesTrigger();
            RegisterFocusChequeNumberToSearchTrigger();
            RegisterFocusChequesListTrigger();
            RegisterCancelReturnTrigger();
        }

        private void RegisterCancelReturnTrigger()
        {
            // Bound to the CANCEL_RETURN_GOODS user action instead of a fixed key, tied to the
            // CancelReturn control, and running the command of the same name.
            using (var trigger = NewTriggerAdder("GoodsReturnCancelReturn")
                .ForAction(TUserActions.CANCEL_RETURN_GOODS, false)
                .ForControl(x => x.CancelReturn)
                .Build())
                trigger.DoCommand(x => x.CancelReturn);
        }

        private void RegisterFocusChequeDateToSearchTrigger()
        {
            using (var trigger = NewTriggerAdder("FocusChequeDateToSearch")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(x => x.ChequeNumberToSearch);

                // Blank or whitespace-only text selects this branch. The label
                // "WhenSomethingTyped" is the same one used by the opposite check in the search
                // trigger.
                trigger.WhenTrue(view => string.IsNullOrWhiteSpace(view.ChequeNumberToSearch.Text), "WhenSomethingTyped");

                trigger.DoFocus(x => x.ChequeDateToSearch);
            }
        }

        private void RegisterFocusChequeNumberToSearchTrigger()
        {
            using (var trigger = NewTriggerAdder("FocusChequeNumberToSearch")
                .ForHotKey(Keys.Up, false)
                .WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(x => x.ChequesList);

                // The lambda only reads the list. It returns true when the first cheque is
                // selected and false otherwise, and leaves SelectedIndex as it is.
                trigger.DoCustomAction((GoodsReturnView View, GoodsReturnViewModel Model, FrameworkElement Control) => View.ChequesList.SelectedIndex == 0);

                trigger.DoFocus(x => x.ChequeNumberToSearch);
            }
        }

        private void RegisterFindChequesTrigger()
        {
            using (var trigger = NewTriggerAdder("FindChequesByNumber")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(x => x.ChequeNumberToSearch);

                // Mirrors the date-focus trigger: any non-whitespace text, such as "123", runs
                // FindCheques instead, so a given Enter press satisfies only one of the two
                // conditions.
                trigger.WhenTrue(view => !string.IsNullOrWhiteSpace(view.ChequeNumberToSearch.Text), "WhenSomethingTyped");

                trigger.DoCommand(x => x.FindCheques);

            }
        }


        private void RegisterFocusChequesListTrigger()
        {
            using (var trigger = NewTriggerAdder("FocusChequesList")
                .ForHotKey(Keys.Down, false)
                .WithNoHint()
                .Build())
            {
                // Matches the focused element by its name string, unlike the other triggers here,
                // which use a focus-within selector.
                trigger.WhenFocusedElement("ChequeNumberToSearch");

                trigger.DoFocus(x => x.ChequesList);
            }
        }

    }
}

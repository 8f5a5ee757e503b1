/*
 * Wires keyboard navigation for the free-cheque fiscal register screen: Up and Down move focus one
 * step along a fixed column of controls, and a separate user action prints the cheque. DoUpdate
 * calls every private Register method. Each Register method builds a named trigger adder for one
 * key or action, adds a focus condition where it needs one, and then adds one action. Going down,
 * the order is pay mode, tax section, purchase name, sum, card number, comment, then the submit
 * button, and going up walks the same list back to pay mode. Pay mode has no Up trigger, and Down
 * on the submit button runs a custom action instead of a focus move.
 */
using System.Linq.Expressions;
using System.Windows;
using CoreCli.Log;
using CoreCs.Builders;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.FiscalRegs;
using GasKitUI.Views.Pos.FiscalRegs;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers {
    /// <summary>
    /// The View parameter in every selector lambda is FiscalRegFreeChequeView, so each
    /// WhenFocusWithin or DoFocus call names one of that view's controls.
    /// </summary>
    internal class FiscalRegFreeChequeHandler : GasKitNavigationHandler<FiscalRegFreeChequeView, FiscalRegFreeChequeViewModel> {
        public FiscalRegFreeChequeHandler( IHotKeysManager<TUserActions> HotKeysManager, ILog Log ) :
            base( HotKeysManager, Log ) {
        }

        /// <summary>
        /// Each key has at most one trigger per watched control: the seven Down triggers each watch
        /// a different control, and so do the six Up triggers.
        /// </summary>
        protected override void DoUpdate( IGasKitHotKeysManager HotKeysManager ) {
            RegisterOnUpOnCorrectionChequeTaxSectionTrigger();
            RegisterOnUpOnPurchaseNameTrigger();
            RegisterOnUpOnChequeSumTrigger();
            RegisterOnUpOnChequeCommentTrigger();
            RegisterOnUpOnChequeCardNumberTrigger();
            RegisterOnUpOnPrintButtonTrigger();
            RegisterOnDownOnChequeCommentTrigger();
            RegisterOnDownOnChequeSumTrigger();
            RegisterOnDownOnChequeCardNumberTrigger();
            RegisterOnDownOnChequePurchaseNameTrigger();
            RegisterOnDownOnChequeTaxSectionTrigger();
            RegisterOnDownOnChequePayModeTrigger();
            RegisterOnDownOnPrintButtonTrigger();
            RegisterFreeChequeTrigger();
        }

        private void RegisterOnDownOnPrintButtonTrigger() {
            using (
                var triggerAdder = NewTriggerAdder("DownOnPrintButton").ForHotKey(Keys.Down).WithNoHint().Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.SubmitFreeCheque);
                // Down on the submit button ends the downward chain, because this lambda moves no
                // focus and only returns true, so focus does not wrap back to pay mode.
                triggerAdder
                    .DoCustomAction((View, Model, Arg3) => true);
            }
        }

        /// <summary>
        /// Pay mode is the top of the column, and Down from it goes to the tax section, which is
        /// the reverse of the step registered in RegisterOnUpOnCorrectionChequeTaxSectionTrigger.
        /// </summary>
        private void RegisterOnDownOnChequePayModeTrigger() {
            using (
                var triggerAdder = NewTriggerAdder("DownOnChequePayMode").ForHotKey(Keys.Down).WithNoHint().Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.FreeChequePayMode);
                triggerAdder.DoFocus(View => View.CorrectionChequeTaxSection);
            }
        }
        private void RegisterOnDownOnChequeTaxSectionTrigger() {
            using (
                var triggerAdder = NewTriggerAdder("DownOnChequeTaxSection").ForHotKey(Keys.Down).WithNoHint().Build()
                ) {
                triggerAdder
                    .WhenFocusWithin(View => View.CorrectionChequeTaxSection);
                triggerAdder.DoFocus(View => View.FreeChequePurchaseName);
            }
        }

        private void RegisterOnDownOnChequePurchaseNameTrigger() {
            using (
                var triggerAdder = NewTriggerAdder("DownOnChequePurchaseName").ForHotKey(Keys.Down).WithNoHint().Build()
                ) {
                triggerAdder
          			.WhenFocusWithin(View => View.FreeChequePurchaseName);
                triggerAdder.DoFocus(View => View.FreeChequeSum);
            }
        }

        private void RegisterOnDownOnChequeSumTrigger() {
            using (
                var triggerAdder =
                    NewTriggerAdder("DownOnChequeSum").ForHotKey(Keys.Down).WithNoHint().Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.FreeChequeSum);
                triggerAdder.DoFocus(View => View.FreeChequeCardNumber);
            }
            }

        private void RegisterOnDownOnChequeCardNumberTrigger() {
            using (
                var triggerAdder =
                    NewTriggerAdder("DownOnChequeCardNumber").ForHotKey(Keys.Down).WithNoHint().Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.FreeChequeCardNumber);
                triggerAdder.DoFocus(View => View.FreeChequeComment);
            }
            }

        private void RegisterOnDownOnChequeCommentTrigger() {
            using (
                var triggerAdder =
                    NewTriggerAdder("DownOnChequeComment").ForHotKey(Keys.Down).WithNoHint().Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.FreeChequeComment);
                // The comment field hands Down to the submit button, and the button's own Down
                // trigger stops the chain there.
                triggerAdder.DoFocus(View => View.SubmitFreeCheque);
            }
        }

        /// <summary>
        /// Up from the submit button mirrors RegisterOnDownOnChequeCommentTrigger and returns focus
        /// to the comment field.
        /// </summary>
        private void RegisterOnUpOnPrintButtonTrigger() {
            using (
                var triggerAdder =
                    NewTriggerAdder("UpOnPrintButton").ForHotKey(Keys.Up).WithNoHint().Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.SubmitFreeCheque);
                triggerAdder.DoFocus(View => View.FreeChequeComment);
            }
        }

        private void RegisterOnUpOnChequeCommentTrigger() {
            using (
                var triggerAdder =
                    NewTriggerAdder("UpOnCheuqComment").ForHotKey(Keys.Up).WithNoHint().Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.FreeChequeComment);
                triggerAdder.DoFocus(View => View.FreeChequeCardNumber);
            }
        }

        /// <summary>
        /// Card number sits between sum and comment in both directions, and this Up step mirrors
        /// the Down step from sum.
        /// </summary>
        private void RegisterOnUpOnChequeCardNumberTrigger() {
            using (
                var triggerAdder =
                    NewTriggerAdder("UpOnChequeCardNumber").ForHotKey(Keys.Up).WithNoHint().Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.FreeChequeCardNumber);
                triggerAdder.DoFocus(View => View.FreeChequeSum);
            }
        }

        private void RegisterOnUpOnChequeSumTrigger() {
            using (
                var triggerAdder =
                    NewTriggerAdder("UpOnChequeSum").ForHotKey(Keys.Up).WithNoHint().Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.FreeChequeSum);
                triggerAdder
                    .DoFocus(View => View.FreeChequePurchaseName);
                    
            }
        }

        /// <summary>
        /// Up from the tax section reaches pay mode, which has no Up trigger of its own, so the
        /// upward walk stops at pay mode.
        /// </summary>
        private void RegisterOnUpOnCorrectionChequeTaxSectionTrigger() {
            using (
                var triggerAdder =
                    NewTriggerAdder("UpOnCorrectionChequeTaxSection").ForHotKey(Keys.Up).WithNoHint()
                        .Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.CorrectionChequeTaxSection);
                triggerAdder
                    .DoFocus(View => View.FreeChequePayMode);
            }
        }

        /// <summary>
        /// Purchase name sits between the tax section and sum, and this Up step pairs with
        /// RegisterOnDownOnChequeTaxSectionTrigger.
        /// </summary>
        private void RegisterOnUpOnPurchaseNameTrigger() {
            using (
                var triggerAdder =
                    NewTriggerAdder("UpOnPurchaseName").ForHotKey(Keys.Up).WithNoHint()
                        .Build()) {
                triggerAdder
                    .WhenFocusWithin(View => View.FreeChequePurchaseName);
                triggerAdder
                    .DoFocus(View => View.CorrectionChequeTaxSection);
            }
        }

        /// <summary>
        /// This trigger is keyed to the user action UAFreeChequeScreenDoCheque rather than to a
        /// key, and it adds no WhenFocusWithin condition, unlike every other trigger here. It only
        /// binds that action to the PrintCheque command.
        /// </summary>
        private void RegisterFreeChequeTrigger() {
            using (
                var triggerAdder =
                    NewTriggerAdder("FiscalRegFreeCheque").ForAction(TUserActions.UAFreeChequeScreenDoCheque).WithNoHint().Build()) {
                triggerAdder
                    .DoCommand(x => x.PrintCheque);
            }
        }
    }
}

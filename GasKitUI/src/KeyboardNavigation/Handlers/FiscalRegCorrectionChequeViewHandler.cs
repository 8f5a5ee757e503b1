/*
 * Sets up Up and Down arrow keys on the fiscal register correction cheque view as a fixed focus
 * chain through its 105 cheque fields, from the correction type down to the submit button and
 * back. DoUpdate calls one private method per group of hops. Each method builds a named trigger
 * for one key and limits it with WhenFocusWithin to the control that must hold focus. Some
 * triggers also require another control's IsEnabled state through WhenTrue. Each trigger then
 * moves focus with DoFocus or runs a custom action. Where the next field can be disabled, two
 * triggers with opposite conditions send focus either to that field or past it.
 */
using GasKitUI.Views.Pos.FiscalRegs;
using CoreCli.Log;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using ObraLix.Services.KeyboardNavigation;

using ObraLix.ViewModels.Pos.FiscalRegs;
namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// The generic arguments fix the view and view model types that the View and Model lambdas
    /// below receive.
    /// </summary>
    class FiscalRegCorrectionChequeViewHandler : GasKitNavigationHandler<FiscalRegCorrectionChequeView, FiscalRegCorrectionChequeViewModel>
    {
        /// <summary>
        /// Passes the hot key manager and log straight to the base handler and keeps no state of
        /// its own.
        /// </summary>
        public FiscalRegCorrectionChequeViewHandler(LibCsServices.KeyboardNavigation.KeyboardControl.IHotKeysManager<VelveTo.Configurator.TUserActions> HotKeysManager, CoreCli.Log.ILog Log) : base(HotKeysManager, Log) { }

        /// <summary>
        /// Rebuilds every arrow-key trigger for the view, adding the Up chain first and then the
        /// Down chain.
        /// </summary>
        protected override void DoUpdate(ObraLix.Services.KeyboardNavigation.IGasKitHotKeysManager HotKeysManager)
        {
            // Up chain, walking the form backwards: TaxSystem to Type, FrPayType to TaxSystem,
            // FrTaxSection to FrPayType, Sum to FrTaxSection, CorrectionReason to Sum, IsByOrder
            // to CorrectionReason, OrderNumber to IsByOrder, OrderDate to OrderNumber, and submit
            // to OrderDate or IsByOrder.
            RegisterOnUpOnChequeTaxSystemTrigger();
            RegisterOnUpOnChequeFrPayTypeTrigger();
            RegisterOnUpOnChequeFrTaxSectionTrigger();
            RegisterOnUpOnChequeSum();
            RegisterOnUpOnChequeCorrectionReasonTrigger();
            RegisterOnUpOnChequeIsByOrderTrigger();
            RegisterOnUpOnChequeOrderNumberTrigger();
            RegisterOnUpOnChequeOrderDateTrigger();
            RegisterOnUpOnDownOnSubmitCorrectionTrigger();


            // Down chain, the forward order: Type, TaxSystem, FrPayType, FrTaxSection, Sum,
            // CorrectionReason, IsByOrder, then OrderNumber when enabled, OrderDate, and submit.
            RegisterOnDownOnChequeCorrectionTypeTrigger();
            RegisterOnDownOnChequeTaxSystemTrigger();
            RegisterOnDownOnChequeFrPayTypeTrigger();
            RegisterOnDownOnChequeFrTaxSectionTrigger();
            RegisterOnDownOnChequeSumTrigger();
            RegisterOnDownOnChequeCorrectionReasonTrigger();
            RegisterOnDownOnChequeIsByOrderTrigger();
            RegisterOnDownOnDownOnChequeOrderNumberTrigger();
            RegisterOnDownOnDownOnChequeOrderDateTrigger();

            // Adds the Down handling for the two submit buttons, which are the end of the Down
            // chain.
            RegisterOnDownOnPrintButtonTrigger();
        }

        /// <summary>
        /// Covers both the 105 and the 12 submit buttons with one trigger each, keyed on which
        /// button holds focus.
        /// </summary>
        private void RegisterOnDownOnPrintButtonTrigger()
        {
            // Each trigger is built and then given its condition and action inside the using
            // block, before the block disposes it.
            using (var Trigger = NewTriggerAdder("DownOnPrintButtonCheque105").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.SubmitCorrection105Cheque);
                // The action moves focus nowhere and only returns true, so Down on this button
                // leaves focus where it is.
                Trigger.DoCustomAction((View, Model, Arg3) =>
                {
                    return true;
                });
            }
            // Same as the 105 button, but for the 12 cheque submit button. No other trigger in
            // this handler refers to that button.
            using (var Trigger = NewTriggerAdder("DownOnPrintButtonCheque12").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.SubmitCorrection12Cheque);
                Trigger.DoCustomAction((View, Model, Arg3) =>
                {
                    return true;
                });
            }
        }

        /// <summary>
        /// First Down hop. Correction105Type is the top of the chain and gets no Up trigger here.
        /// </summary>
        private void RegisterOnDownOnChequeCorrectionTypeTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnCheque105CorrectionType").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105Type);
                Trigger.DoFocus(View => View.Correction105ChequeTaxSystem);
            }
        }


        private void RegisterOnDownOnChequeTaxSystemTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnCheque105TaxSystem").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeTaxSystem);
                Trigger.DoFocus(View => View.Correction105ChequeFrPayType);
            }
        }

        private void RegisterOnDownOnChequeFrPayTypeTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnCheque105FrPayType").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeFrPayType);
                Trigger.DoFocus(View => View.Correction105ChequeFrTaxSection);
            }
        }


        private void RegisterOnDownOnChequeFrTaxSectionTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnCheque105FrTaxSection").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeFrTaxSection);
                Trigger.DoFocus(View => View.Correction105ChequeSum);
            }
        }


        private void RegisterOnDownOnChequeSumTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnCheque105Sum").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeSum);
                Trigger.DoFocus(View => View.Correction105ChequeCorrectionReason);
            }
        }


        private void RegisterOnDownOnChequeCorrectionReasonTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnCheque105OrderNumber").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeCorrectionReason);
                Trigger.DoFocus(View => View.Correction105ChequeIsByOrder);
            }
        }


        /// <summary>
        /// IsByOrder is the only field whose Down target depends on state, so it gets two triggers
        /// with complementary conditions.
        /// </summary>
        private void RegisterOnDownOnChequeIsByOrderTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnCheque105IsByOrder").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeIsByOrder);
                // The string passed after the condition is a label for it. Focus moves to
                // OrderNumber only while that box is enabled.
                Trigger.WhenTrue(View => View.Correction105ChequeOrderNumber.IsEnabled, "Доступно?");
                Trigger.DoFocus(View => View.Correction105ChequeOrderNumber);
            }
            // Opposite condition to the trigger above, so for any IsEnabled value exactly one of
            // the pair applies. Example: with OrderNumber disabled, Down from IsByOrder jumps
            // straight to SubmitCorrection105Cheque and skips OrderNumber and OrderDate.
            using (var Trigger = NewTriggerAdder("DownOnChequeIsByOrder").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeIsByOrder);
                Trigger.WhenTrue(View => !View.Correction105ChequeOrderNumber.IsEnabled, "Недоступно?");
                // Skips the order fields, because the check above found OrderNumber disabled.
                Trigger.DoFocus(View => View.SubmitCorrection105Cheque);
            }
        }


        private void RegisterOnDownOnDownOnChequeOrderNumberTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnCheque105OrderNumber").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeOrderNumber);
                Trigger.DoFocus(View => View.Correction105ChequeOrderDate);
            }
        }


        /// <summary>
        /// OrderDate is followed unconditionally by the submit button. Its enabled state is only
        /// checked on the way back up.
        /// </summary>
        private void RegisterOnDownOnDownOnChequeOrderDateTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnChequeOrderDate").ForHotKey(Keys.Down, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeOrderDate);
                // Ends the Down chain on the 105 submit button, where the print-button trigger
                // takes over the Down key.
                Trigger.DoFocus(View => View.SubmitCorrection105Cheque);
            }
        }


        private void RegisterOnUpOnChequeTaxSystemTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnCheque105TaxSystem").ForHotKey(Keys.Up, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeTaxSystem);
                Trigger.DoFocus(View => View.Correction105Type);
            }
        }


        /// <summary>
        /// The one Up hop gated on its target: FrPayType returns to TaxSystem only while TaxSystem
        /// is enabled.
        /// </summary>
        private void RegisterOnUpOnChequeFrPayTypeTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnCheque105FrPayType").ForHotKey(Keys.Up, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeFrPayType);
                // When TaxSystem is disabled, no trigger in this handler matches Up on FrPayType,
                // so this handler moves no focus for that key.
                Trigger.WhenTrue(View => View.Correction105ChequeTaxSystem.IsEnabled, "Доступно?");
                Trigger.DoFocus(View => View.Correction105ChequeTaxSystem);
            }
        }


        private void RegisterOnUpOnChequeFrTaxSectionTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnChequeFrTaxSection").ForHotKey(Keys.Up, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeFrTaxSection);
                Trigger.DoFocus(View => View.Correction105ChequeFrPayType);
            }
        }


        private void RegisterOnUpOnChequeSum()
        {
            using (var Trigger = NewTriggerAdder("UpOnChequeSum").ForHotKey(Keys.Up, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeSum);
                Trigger.DoFocus(View => View.Correction105ChequeFrTaxSection);
            }
        }

        private void RegisterOnUpOnChequeCorrectionReasonTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnChequeCorrectionReason").ForHotKey(Keys.Up, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeCorrectionReason);
                Trigger.DoFocus(View => View.Correction105ChequeSum);
            }
        }


        private void RegisterOnUpOnChequeIsByOrderTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnChequeIsByOrder").ForHotKey(Keys.Up, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeIsByOrder);
                Trigger.DoFocus(View => View.Correction105ChequeCorrectionReason);
            }
        }


        private void RegisterOnUpOnChequeOrderNumberTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnChequeOrderNumber").ForHotKey(Keys.Up, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeOrderNumber);
                Trigger.DoFocus(View => View.Correction105ChequeIsByOrder);
            }
        }


        private void RegisterOnUpOnChequeOrderDateTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnChequeOrderDate").ForHotKey(Keys.Up, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.Correction105ChequeOrderDate);
                Trigger.DoFocus(View => View.Correction105ChequeOrderNumber);
            }
        }


        /// <summary>
        /// Mirror of the IsByOrder pair for the Up direction. Focus returns to OrderDate when it is
        /// enabled, otherwise to IsByOrder.
        /// </summary>
        private void RegisterOnUpOnDownOnSubmitCorrectionTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnSubmitCorrection").ForHotKey(Keys.Up, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.SubmitCorrection105Cheque);
                // This checks OrderDate's state, while the Down pair checks OrderNumber's. The two
                // paths agree only when both fields are enabled or disabled together.
                Trigger.WhenTrue(View => View.Correction105ChequeOrderDate.IsEnabled, "Доступно?");
                Trigger.DoFocus(View => View.Correction105ChequeOrderDate);
            }
            // Complementary condition to the trigger above, so one of the two always decides where
            // Up from the submit button goes.
            using (var Trigger = NewTriggerAdder("UpOnSubmitCorrection").ForHotKey(Keys.Up, false).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(View => View.SubmitCorrection105Cheque);
                Trigger.WhenTrue(View => !View.Correction105ChequeOrderDate.IsEnabled, "Недоступно?");
                // Example: with OrderDate disabled, Up from the submit button lands on IsByOrder.
                // This matches the Down skip when OrderNumber is disabled too.
                Trigger.DoFocus(View => View.Correction105ChequeIsByOrder);
            }
        }
    }
}

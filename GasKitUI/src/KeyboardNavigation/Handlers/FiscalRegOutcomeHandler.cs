/*
 * Sets up keyboard navigation for the fiscal outcome screen. Down and Up arrows move focus along
 * the chain PayOutSum, MoneyOutcomeComment, SubmitOutcomeButton, and a user action runs the view
 * model's Outcome command. DoUpdate calls each registration method. Each method builds a named
 * adder through the fluent NewTriggerAdder chain, optionally limits it to focus within one
 * control, attaches one action, and disposes the adder when its using block ends.
 */
using System.Windows;
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.PayOut;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.PayOut;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// The generic arguments tie every trigger lambda here to FiscalRegOutcomeView controls and
    /// FiscalRegOutcomeViewModel commands.
    /// </summary>
    class FiscalRegOutcomeHandler : GasKitNavigationHandler<FiscalRegOutcomeView, FiscalRegOutcomeViewModel>
    {
        public FiscalRegOutcomeHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// Registers five arrow-key triggers plus one action trigger; each arrow trigger has its
        /// own name and focus condition.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterOnDownOnPayOutSumTrigger();
            RegisterOnDownOnMoneyOutcomeCommentTrigger();
            RegisterOnDownOnSubmitOutcomeButtonTrigger();
            RegisterOnUpOnSubmitOutcomeButtonTrigger();
            RegisterOnUpOnMoneyOutcomeCommentTrigger();

            RegisterOutcomeTrigger();
        }

        #region OnDown_Triggers

        private void RegisterOnDownOnPayOutSumTrigger()
        {
            // The trigger name "DownOnPayOutSum" is unique within this handler, and the focus
            // condition below decides which Down trigger fires.
            using (TriggerAdder<FiscalRegOutcomeView, FiscalRegOutcomeViewModel, TUserActions> Adder = NewTriggerAdder("DownOnPayOutSum")
                                                                                       .ForHotKey(Keys.Down, false)
                                                                                       .WithNoHint().Build())
            {
                // Limits this trigger to times when focus is within PayOutSum; Down then moves
                // focus to the comment box.
                Adder.WhenFocusWithin(View => View.PayOutSum);
                Adder.DoFocus(View => View.MoneyOutcomeComment);
            }
        }

        private void RegisterOnDownOnMoneyOutcomeCommentTrigger()
        {
            using (TriggerAdder<FiscalRegOutcomeView, FiscalRegOutcomeViewModel, TUserActions> Adder = NewTriggerAdder("DownOnMoneyOutcomeComment")
                                                                                       .ForHotKey(Keys.Down, false)
                                                                                       .WithNoHint().Build())
            {
                Adder.WhenFocusWithin(View => View.MoneyOutcomeComment);
                Adder.DoFocus(View => View.SubmitOutcomeButton);
            }
        }

        private void RegisterOnDownOnSubmitOutcomeButtonTrigger()
        {
            using (TriggerAdder<FiscalRegOutcomeView, FiscalRegOutcomeViewModel, TUserActions> Adder = NewTriggerAdder("DownOnSubmitOutcomeButton")
                                                                                       .ForHotKey(Keys.Down, false)
                                                                                       .WithNoHint().Build())
            {
                Adder.WhenFocusWithin(View => View.SubmitOutcomeButton);
                // SubmitOutcomeButton is the last control in the chain. The action only returns
                // true and moves no focus, so Down on the button leaves focus where it is.
                Adder.DoCustomAction((View, Model, Arg3) =>
                {
                    return true;
                });
            }
        }

        #endregion OnDown_Triggers


        #region OnUp_Triggers

        /// <summary>
        /// Up walks the chain in reverse. PayOutSum has no Up trigger here, so it is the top of the
        /// chain.
        /// </summary>
        private void RegisterOnUpOnSubmitOutcomeButtonTrigger()
        {
            using (TriggerAdder<FiscalRegOutcomeView, FiscalRegOutcomeViewModel, TUserActions> Adder = NewTriggerAdder("UpOnSubmitOutcomeButton")
                                                                                       .ForHotKey(Keys.Up, false)
                                                                                       .WithNoHint().Build())
            {
                Adder.WhenFocusWithin(View => View.SubmitOutcomeButton);
                Adder.DoFocus(View => View.MoneyOutcomeComment);
            }
        }

        private void RegisterOnUpOnMoneyOutcomeCommentTrigger()
        {
            using (TriggerAdder<FiscalRegOutcomeView, FiscalRegOutcomeViewModel, TUserActions> Adder = NewTriggerAdder("UpOnMoneyOutcomeComment")
                                                                                       .ForHotKey(Keys.Up, false)
                                                                                       .WithNoHint().Build())
            {
                Adder.WhenFocusWithin(View => View.MoneyOutcomeComment);
                // Up from the comment box returns focus to PayOutSum, mirroring the Down trigger
                // registered for PayOutSum.
                Adder.DoFocus(View => View.PayOutSum);
            }
        }

        #endregion OnUp_Triggers

        /// <summary>
        /// This trigger is bound to the UAOutcomeScreenDoOutcome user action instead of an arrow
        /// key. It has no WhenFocusWithin condition, so it is not tied to any one control.
        /// </summary>
        private void RegisterOutcomeTrigger()
        {
            using (TriggerAdder<FiscalRegOutcomeView, FiscalRegOutcomeViewModel, TUserActions> Adder = NewTriggerAdder("FiscalRegOutcome")
                                                                                       .ForAction(TUserActions.UAOutcomeScreenDoOutcome, false)
                                                                                       .WithNoHint().Build())
            {
                // Runs the view model's Outcome command. The second argument is passed as null.
                Adder.DoCommand(Model => Model.Outcome, null);
            }
        }


    }
}

/*
 * Sets up keyboard navigation for the fiscal register income screen. Up and Down move focus along
 * a fixed chain of four controls: DepositationSum, SubsidiaryFund, MoneyIncomeComment,
 * SubmitIncomeButton. A configured user action runs the view model's Income command. DoUpdate
 * registers seven hint-less arrow-key triggers, each limited by WhenFocusWithin to one control,
 * and then the income trigger. Every trigger is built through NewTriggerAdder, and its condition
 * and action are set inside a using block before the trigger is disposed.
 */
using System.Windows;
using CoreCli.Log;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos;
using ObraLix.ViewModels.Pos.Depositation;
using GasKitUI.Views.Pos.Depositation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// Navigation handler for fiscal register income.
    /// </summary>
    internal class FiscalRegIncomeHandler : GasKitNavigationHandler<FiscalRegIncomeView, FiscalRegIncomeViewModel>
    {
        #region Constructors
        public FiscalRegIncomeHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log) 
            : base(HotKeysManager, Log)
        {
        }
        #endregion

        #region Public methods
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // The Down chain moves focus one step forward per press; for example, Down on
            // SubsidiaryFund focuses MoneyIncomeComment. On the last control, SubmitIncomeButton,
            // Down goes to a custom action instead of a focus move.
            RegisterOnDownOnDepositationSumTrigger();
            RegisterOnDownOnSubsidiaryFundTrigger();
            RegisterOnDownOnMoneyIncomeCommentTrigger();
            RegisterOnDownOnSubmitIncomeButtonTrigger();

            // The Up chain mirrors the Down chain from the button back to SubsidiaryFund. No Up
            // trigger is registered for DepositationSum, the first control.
            RegisterOnUpOnSubmitIncomeButtonTrigger();
            RegisterOnUpOnMoneyIncomeCommentTrigger();
            RegisterOnUpOnSubsidiaryFundTrigger();

            // The income trigger is registered last and, unlike the arrow triggers, has no focus
            // condition.
            RegisterIncomeTrigger();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Register control navigation.
        /// </summary>
        private void RegisterOnDownOnDepositationSumTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnDepositationSum")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build())
            {
                // The Down key fires this trigger only while focus is inside DepositationSum. That
                // is why all four Down triggers can share one hot key without conflict.
                Trigger.WhenFocusWithin(View => View.DepositationSum);
                Trigger.DoFocus(View => View.SubsidiaryFund);
            }
        }

        /// <summary>
        /// Register control navigation.
        /// </summary>
        private void RegisterOnDownOnSubsidiaryFundTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnSubsidiaryFund")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.SubsidiaryFund);
                Trigger.DoFocus(View => View.MoneyIncomeComment);
            }
        }

        /// <summary>
        /// Register control navigation.
        /// </summary>
        private void RegisterOnDownOnMoneyIncomeCommentTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnMoneyIncomeComment")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.MoneyIncomeComment);
                Trigger.DoFocus(View => View.SubmitIncomeButton);
            }
        }

        /// <summary>
        /// Register control navigation.
        /// </summary>
        private void RegisterOnDownOnSubmitIncomeButtonTrigger()
        {
            using (var Trigger = NewTriggerAdder("DownOnSubmitIncomeButton")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.SubmitIncomeButton);
                // The action ignores its view, model and third argument and returns true, so Down
                // on the submit button moves focus nowhere.
                Trigger.DoCustomAction((View, Model, Arg3) =>
                {
                    return true;
                });
            }
        }

        /// <summary>
        /// Register control navigation.
        /// </summary>
        private void RegisterOnUpOnSubmitIncomeButtonTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnSubmitIncomeButton")
                .ForHotKey(Keys.Up)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.SubmitIncomeButton);
                // Up on the button moves focus back to the comment field.
                Trigger.DoFocus(View => View.MoneyIncomeComment);
            }
        }

        /// <summary>
        /// Register control navigation.
        /// </summary>
        private void RegisterOnUpOnMoneyIncomeCommentTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnMoneyIncomeComment")
                .ForHotKey(Keys.Up)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.MoneyIncomeComment);
                Trigger.DoFocus(View => View.SubsidiaryFund);
            }
        }

        /// <summary>
        /// Register control navigation.
        /// </summary>
        private void RegisterOnUpOnSubsidiaryFundTrigger()
        {
            using (var Trigger = NewTriggerAdder("UpOnSubsidiaryFund")
                .ForHotKey(Keys.Up)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.SubsidiaryFund);
                // Up from SubsidiaryFund ends the chain at DepositationSum.
                Trigger.DoFocus(View => View.DepositationSum);
            }
        }

        /// <summary>
        /// Binds the UAIncomeScreenDoIncome action to the view model's Income command, with no hint
        /// shown.
        /// </summary>
        private void RegisterIncomeTrigger()
        {
            using (var Trigger = NewTriggerAdder("FiscalRegIncome")
                .ForAction(TUserActions.UAIncomeScreenDoIncome)
                .WithNoHint()
                .Build())
            {
                // No WhenFocusWithin call precedes this, so the command does not depend on which
                // control holds focus.
                Trigger.DoCommand(x => x.Income);
            }
        }
        #endregion
    }
}

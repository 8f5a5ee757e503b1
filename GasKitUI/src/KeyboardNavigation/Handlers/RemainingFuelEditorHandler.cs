/*
 * Binds keyboard keys and configured user actions to commands and focus moves in the
 * remaining-fuel editor. DoUpdate registers every trigger in turn. Each trigger is built with
 * NewTriggerAdder, narrowed by focus or state conditions, given one command or focus target, and
 * disposed at the end of its using block. Enter and Esc act on the fuel grid according to whether
 * it is editing, Enter in the tank grid moves focus to the fuel grid, and Up/Down or the
 * configured actions switch tanks. The remaining actions save, reset or open the various
 * corrections.
 */
using LibCsServices.KeyboardNavigation.KeyboardControl;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.RemainingFuel;
using GasKitUI.Views.Pos.RemainingFuel;
using CoreCli.Log;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// The view and view model type arguments are what let the lambdas below reach controls such as
    /// remainingFuelGrid and commands such as NextTank.
    /// </summary>
    internal class RemainingFuelEditorHandler : GasKitNavigationHandler<RemainingFuelEditorView, RemainingFuelEditorViewModel>
    {
        public RemainingFuelEditorHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// The HotKeysManager argument is not used here, because every registration goes through
        /// NewTriggerAdder. Enter is bound twice, in StartEditing and TabNextGrid, and the two are
        /// kept apart only by their different focus conditions.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            StartEditing();
            CancelEditing();
            TabNextGrid();
            RegisterNextTankTrigger();
            RegisterPrevTankTrigger();
            RegisterApplyChangesTrigger();
            RegisterCancelChangesTrigger();
            RegisterCorrectionTrigger();
            RegisterJournalCorrectionTrigger();
            RegisterCorrectionWithLevelTrigger();
            RegisterFuelTankCorrectionWithLevelTrigger();
            RegisterFuelTankJournalCorrectionTrigger();
        }

        private void StartEditing()
        {
            using (var trigger = NewTriggerAdder("StartEditing")
                       .ForHotKey(Keys.Enter)
                       .WithNoHint()
                       .Build())
            {
                trigger.WhenFocusWithin(View => View.remainingFuelGrid);
                // Enter starts editing only while the fuel grid holds focus and is not already
                // editing. During an edit, this trigger does not fire.
                trigger.WhenTrue(view => !view.remainingFuelGrid.IsEditing, "WhenNotEditing");
                trigger.DoCommand(x => x.StartEditing);
            }
        }

        private void CancelEditing()
        {
            using (var trigger = NewTriggerAdder("CancelEditing")
                       .ForHotKey(Keys.Esc)
                       .WithNoHint()
                       .Build())
            {
                trigger.WhenFocusWithin(View => View.remainingFuelGrid);
                // This is the mirror of StartEditing. Esc cancels only while the fuel grid is
                // editing, so an Esc outside an edit is not consumed here.
                trigger.WhenTrue(view => view.remainingFuelGrid.IsEditing, "WhenEditing");
                trigger.DoCommand(x => x.CancelEditing);
            }
        }

        private void TabNextGrid()
        {
            using (var trigger = NewTriggerAdder("TabNextGrid")
                       .ForHotKey(Keys.Enter)
                       .WithNoHint()
                       .Build())
            {
                // This Enter binding requires focus in the tank grid, so it never overlaps with
                // StartEditing, which requires focus in the fuel grid. Its effect is a focus move,
                // not a command.
                trigger.WhenFocusWithin(x => x.tankDataInfoDataGrid);
                trigger.DoFocus(x => x.remainingFuelGrid);
            }
        }

        private void RegisterNextTankTrigger()
        {
            using (var trigger = NewTriggerAdder("NextTank")
                       .ForHotKey(Keys.Down, true)
                       .WithNoHint()
                       .Build())
            {
                // The arrow key switches tanks only while focus is in the tank grid.
                trigger.WhenFocusWithin(x => x.tankDataInfoDataGrid);
                trigger.DoCommand(x => x.NextTank);
            }
            // This is a second trigger with the same name. It is bound to the configured action
            // instead of a key and has no focus condition.
            using (var trigger = NewTriggerAdder("NextTank")
                       .ForAction(VelveTo.Configurator.TUserActions.UARemainingFuelScreenNextFuelTank, true)
                       .WithNoHint()
                       .Build())
            {
                trigger.DoCommand(x => x.NextTank);
            }
        }

        private void RegisterPrevTankTrigger()
        {
            using (var trigger = NewTriggerAdder("PrevTank")
                       .ForHotKey(Keys.Up, true)
                       .WithNoHint()
                       .Build())
            {
                trigger.WhenFocusWithin(x => x.tankDataInfoDataGrid);
                trigger.DoCommand(x => x.PrevTank);
            }
            // This is the action-based counterpart of the Up-arrow trigger, with no focus
            // condition.
            using (var trigger = NewTriggerAdder("PrevTank")
                       .ForAction(VelveTo.Configurator.TUserActions.UARemainingFuelScreenPrevFuelTank, true)
                       .WithNoHint()
                       .Build())
            {
                trigger.DoCommand(x => x.PrevTank);
            }
        }

        private void RegisterApplyChangesTrigger()
        {
            // This trigger and the next two are also tied to a control through ForControl, and
            // none of them calls WithNoHint.
            using (var trigger = NewTriggerAdder("ApplyChanges")
            .ForAction(TUserActions.UAGlobalSaveApply)
            .ForControl(x => x.ApplyChanges)
            .Build())
            {
                trigger.DoCommand(x => x.ApplyChanges);
            }
        }

        private void RegisterCancelChangesTrigger()
        {
            using (var trigger = NewTriggerAdder("CancelChanges")
            .ForAction(TUserActions.UAGlobalResetInput)
            .ForControl(x => x.CancelChanges)
            .Build())
            {
                trigger.DoCommand(x => x.CancelChanges);
            }
        }

        private void RegisterCorrectionTrigger()
        {
            // This trigger runs OpenCorrection. It is bound both to the correction action and to
            // the btnCorrection control.
            using (var trigger = NewTriggerAdder("RemainingFuelCorrection")
                       .ForAction(TUserActions.UARemainingFuelScreenCorrection)
                       .ForControl(x => x.btnCorrection).Build())
            {
                trigger.DoCommand(x => x.OpenCorrection);
            }
        }

        private void RegisterJournalCorrectionTrigger()
        {
            // The journal and level-meter corrections are bound to actions only. AdjustByJournal
            // and AdjustByLevelMeters are registered here, and the AdjustFuelTank variants are
            // registered separately further down.
            using (var trigger = NewTriggerAdder("RemainingFuelCorrectionViaJournal")
                       .ForAction(TUserActions.UARemainingFuelScreenCorrectionViaJournal)
                       .WithNoHint()
                       .Build())
            {
                trigger.DoCommand(x => x.AdjustByJournal);
            }
        }

        private void RegisterCorrectionWithLevelTrigger()
        {
            using (var trigger = NewTriggerAdder("RemainingFuelCorrectionWithLevel")
                       .ForAction(TUserActions.UARemainingFuelScreenCorrectionWithLevel)
                       .WithNoHint()
                       .Build())
            {
                trigger.DoCommand(x => x.AdjustByLevelMeters);
            }
        }

        private void RegisterFuelTankJournalCorrectionTrigger()
        {
            // This trigger has its own action and name, separate from the non-tank journal
            // correction, and runs AdjustFuelTankByJournal.
            using (var trigger = NewTriggerAdder("RemainingFuelCorrectionTankViaJournal")
                       .ForAction(TUserActions.UARemainingFuelScreenCorrectionTankViaJournal)
                       .WithNoHint()
                       .Build())
            {
                trigger.DoCommand(x => x.AdjustFuelTankByJournal);
            }
        }

        private void RegisterFuelTankCorrectionWithLevelTrigger()
        {
            using (var trigger = NewTriggerAdder("RemainingFuelCorrectionTankWithLevel")
                       .ForAction(TUserActions.UARemainingFuelScreenCorrectionTankWithLevel)
                       .WithNoHint()
                       .Build())
            {
                trigger.DoCommand(x => x.AdjustFuelTankByLevelMeters);
            }
        }
    }
}

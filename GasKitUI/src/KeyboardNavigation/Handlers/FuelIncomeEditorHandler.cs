/*
 * Registers the keyboard triggers for the fuel income editor, each one tying a key or a user
 * action to a view-model command. DoUpdate builds every trigger through the same adder pattern:
 * name it, bind a key or action, add conditions, then name the command. Enter and Esc are each
 * bound by several triggers, and these are told apart only by which control holds focus and by
 * live state such as the grid's editing flag or the date picker's drop-down. Save and apply share
 * one user action and are split by the view model's IsActivated value.
 */
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.FuelIncomes;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using GasKitUI.Views.Pos.FuelIncomes;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    class FuelIncomeEditorHandler : GasKitNavigationHandler<FuelIncomeEditorView, FuelIncomeEditorViewModel>
    {
        public FuelIncomeEditorHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// Each helper call adds its triggers through its own adder, so the list here decides which
        /// triggers exist after an update; the key handlers come before the action-based ones.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            StartEditing(); CancelEditing();
            OpenDatePicker(); CloseDatePicker();
            OpenTankComboBox();
            RegisterFuelIncomeFindTrigger();
            RegisterApplySaveChangesTrigger();
            RegisterCancelChangesTrigger();
        }

        private void OpenTankComboBox()
        {
            using (var adder = NewTriggerAdder("OpenTankComboBox")
                .ForHotKey(Keys.Enter)
                .WithNoHint()
                .Build())
            {
                adder.WhenFocusWithin("tankComboBox");
                // The IsSelectingFuelTank check stops this trigger from firing again while a tank
                // is already being chosen from the list.
                adder.WhenTrue((FuelIncomeEditorViewModel Vm) => !Vm.IsSelectingFuelTank.Value, "NotSelectingFuelTank");
                adder.DoCommand(x => x.OpenTankComboBox);
            }
        }

        private void OpenDatePicker()
        {
            using (var adder = NewTriggerAdder("OpenDatePicker")
                .ForHotKey(Keys.Enter)
                .WithNoHint()
                .Build())
            {
                adder.WhenFocusWithin("invoiceDatePicker");
                adder.DoCommand(x => x.OpenDatePicker);
            }
        }

        private void CloseDatePicker()
        {
            using (var adder = NewTriggerAdder("CloseDatePicker")
                .ForHotKey(Keys.Esc)
                .WithNoHint()
                .Build())
            {
                // No focus condition is set here, so Esc closes the date drop-down wherever focus
                // sits, as long as the drop-down is open.
                adder.WhenTrue((FuelIncomeEditorView view) => view.invoiceDatePicker.IsDropDownOpen, "IsDropDownOpen");
                adder.DoCommand(x => x.CloseDatePicker);
            }
        }

        private void StartEditing()
        {
            using (var adder = NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter)
                .WithNoHint()
                .Build())
            {
                adder.WhenFocusWithin(x => x.editorGrid);
                // Together with the opposite IsEditing check in CancelEditing, this makes Enter
                // start editing a grid row and Esc cancel it, each only in its own state.
                adder.WhenTrue((FuelIncomeEditorView view) => !view.editorGrid.IsEditing, "WhenNotEditing");
                adder.DoCommand(x => x.StartEditing);
            }
        }

        private void CancelEditing()
        {
            using (var adder = NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc)
                .WithNoHint()
                .Build())
            {
                adder.WhenFocusWithin(x => x.editorGrid);
                adder.WhenTrue((FuelIncomeEditorView view) => view.editorGrid.IsEditing, "WhenEditing");
                adder.DoCommand(x => x.CancelEditing);
            }
        }

        private void RegisterFuelIncomeFindTrigger()
        {
            // Bound to a user action rather than a fixed key, with no extra condition, so the
            // search command fires whenever that action is raised.
            using (var adder = NewTriggerAdder("FindParamsByLevelMeters")
                .ForAction(TUserActions.FindParamsByLevelMeters)
                .ForControl(x => x.FindParamsByLevelMeters)
                .Build())
            {
                adder.DoCommand(x => x.FindParamsByLevelMeters);
            }
        }

        private void RegisterApplySaveChangesTrigger()
        {
            using (var adder = NewTriggerAdder("FuelIncomeEditorSaveChanges")
                .ForAction(TUserActions.UAGlobalSaveApply)
                .ForControl(x => x.SaveChanges)
                .Build())
            {
                // Both triggers listen for the same global save/apply action. When IsActivated is
                // true this one runs SaveChanges; when it is false the next one runs ApplyChanges
                // instead.
                adder.WhenTrue((FuelIncomeEditorViewModel vm) => vm.IsActivated.GetVal(), "Editing_Begun");
                adder.DoCommand(x => x.SaveChanges);
            }

            using (var adder = NewTriggerAdder("FuelIncomeEditorApplyChanges")
                .ForAction(TUserActions.UAGlobalSaveApply)
                .ForControl(x => x.ApplyChanges)
                .Build())
            {
                adder.WhenTrue((FuelIncomeEditorViewModel vm) => !vm.IsActivated.GetVal(), "Not_Editing_Begun");
                adder.DoCommand(x => x.ApplyChanges);
            }
        }

        private void RegisterCancelChangesTrigger()
        {
            // The global reset action always maps to CancelChanges, since no condition is added.
            using (var adder = NewTriggerAdder("FuelIncomeEditorCancelChanges")
                .ForAction(TUserActions.UAGlobalResetInput)
                .ForControl(x => x.CancelChanges)
                .Build())
            {
                adder.DoCommand(x => x.CancelChanges);
            }
        }
    }
}

/*
 * Binds keys on the fuel counters editor screen to commands of its view model. DoUpdate registers
 * five triggers. Each one is built with NewTriggerAdder and configured inside its own using block.
 * Enter and Esc start and cancel cell editing in documentCountersGrid, and three user actions run
 * LeadToReport, ApplyChanges and CancelChanges. Enter and Esc only match while focus is within the
 * grid, and they are gated on the grid's IsEditing flag in opposite directions, so Enter only
 * begins editing and Esc only cancels it.
 */
namespace GasKitUI.KeyboardNavigation.Handlers
{
    using System.Windows.Input;

    using VelveTo.Configurator;

    using GasKitUI.Views.Pos.FuelCounters;

    using ObraLix.Services.KeyboardNavigation;
    using ObraLix.ViewModels.Pos.Common;
    using ObraLix.ViewModels.Pos.FuelCounters;

    using CoreCli.Log;

    using LibCsServices.KeyboardNavigation.KeyboardControl;

    internal class CountersEditorHandler : GasKitNavigationHandler<CountersEditorView, CountersEditorViewModel>
    {
        public CountersEditorHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(
            IGasKitHotKeysManager HotKeysManager)
        {
            StartEditing();
            CancelEditing();
            RegisterJournalCorrectionTrigger();
            RegisterApplyChangesTrigger();
            RegisterCancelChangesTrigger();
        }

        private void StartEditing()
        {
            using (var triggerAdder =
                NewTriggerAdder("StartEditing")
                    .ForHotKey(Keys.Enter)
                    .WithNoHint()
                    .Build())
            {
                triggerAdder.WhenFocusWithin(
                    view => view.documentCountersGrid);
                // The condition is negated, so while a cell is already being edited Enter does not
                // match this trigger. "WhenNotEditing" is the label passed with the condition.
                triggerAdder.WhenTrue(
                    view => !view.documentCountersGrid.IsEditing,
                    "WhenNotEditing");
                triggerAdder.DoCommand(
                    x => x.StartEditing);
            }
        }

        private void CancelEditing()
        {
            using (var triggerAdder =
                NewTriggerAdder("CancelEditing")
                    .ForHotKey(Keys.Esc)
                    .WithNoHint()
                    .Build())
            {
                triggerAdder.WhenFocusWithin(
                    view => view.documentCountersGrid);
                // This is the mirror of the StartEditing condition. For example, with IsEditing
                // false, Esc inside the grid matches no trigger here, and with IsEditing true it
                // runs CancelEditing.
                triggerAdder.WhenTrue(
                    view => view.documentCountersGrid.IsEditing,
                    "WhenEditing");
                triggerAdder.DoCommand(
                    x => x.CancelEditing);
            }
        }

        /// <summary>
        /// This trigger and the apply and cancel triggers below are bound to user actions rather
        /// than fixed keys. ForControl passes the control of the same name as the command. They
        /// carry no focus or editing condition.
        /// </summary>
        private void RegisterJournalCorrectionTrigger()
        {
            using (var triggerAdder =
                NewTriggerAdder("PumpCountersJournalCorrection")
                    .ForAction(TUserActions.UAPumpCountersScreenJournalCorrection)
                    .ForControl(
                        x => x.LeadToReport)
                    .Build())
            {
                triggerAdder.DoCommand(
                    x => x.LeadToReport);
            }
        }

        private void RegisterApplyChangesTrigger()
        {
            // UAGlobalSaveApply and UAGlobalResetInput are the global apply and reset actions.
            // Here they are bound to this screen's ApplyChanges and CancelChanges commands.
            using (var triggerAdder =
                NewTriggerAdder("PumpCountersApplyChanges")
                    .ForAction(TUserActions.UAGlobalSaveApply)
                    .ForControl(
                        x => x.ApplyChanges)
                    .Build())
            {
                triggerAdder.DoCommand(
                    x => x.ApplyChanges);
            }
        }

        private void RegisterCancelChangesTrigger()
        {
            using (var triggerAdder =
                NewTriggerAdder("PumpCountersCancelChanges")
                    .ForAction(TUserActions.UAGlobalResetInput)
                    .ForControl(
                        x => x.CancelChanges)
                    .Build())
            {
                triggerAdder.DoCommand(
                    x => x.CancelChanges);
            }
        }
    }
}

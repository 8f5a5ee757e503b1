/*
 * Binds keys for the grading table grid: Enter starts cell editing and Esc cancels it, each only
 * while keyboard focus is inside gradTableDataGrid. DoUpdate builds both triggers. Each trigger
 * gets a focus condition, an editing-state condition and a view-model command, all attached inside
 * its using block.
 */
using System.Linq.Expressions;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Configuration.FuelTank;
using GasKitUI.Views.Configuration.FuelTank;
using CoreCli.Log;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    class GradTableEditorNavigationHandler
        : GasKitNavigationHandler<GradTableView, GradTableViewModel>
    {
        public GradTableEditorNavigationHandler(LibCsServices.KeyboardNavigation.KeyboardControl.IHotKeysManager<TUserActions> HotKeysManager,
                                                ILog Log)
            : base(HotKeysManager, Log)
        {
        }
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterStartEditingCommand();
            RegisterCancelEditingCommand();
        }
        private void RegisterStartEditingCommand()
        {
            using (var Trigger = NewTriggerAdder("StartEditing").ForHotKey(LibCsServices.KeyboardNavigation.KeyboardControl.Keys.Enter).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(x => x.gradTableDataGrid);
                // Enter is matched only when the grid is not already editing, so a press during an
                // edit is not taken by this trigger.
                Trigger.WhenTrue(delegate(GradTableView view) { return !view.gradTableDataGrid.IsEditing; }, "WhenNotEditing");
                Trigger.DoCommand(x => x.StartEditing);
            }
        }
        private void RegisterCancelEditingCommand()
        {
            using (var Trigger = NewTriggerAdder("CancelEditing").ForHotKey(LibCsServices.KeyboardNavigation.KeyboardControl.Keys.Esc).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin(x => x.gradTableDataGrid);
                // This is the mirror of the Enter condition: Esc is matched only during an edit,
                // so at any moment just one of the two triggers can apply.
                Trigger.WhenTrue(delegate(GradTableView view) { return view.gradTableDataGrid.IsEditing; }, "WhenEditing");
                Trigger.DoCommand(x => x.CancelEditing);
            }
        }
    }
}

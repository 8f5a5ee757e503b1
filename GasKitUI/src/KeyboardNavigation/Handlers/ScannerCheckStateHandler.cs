/*
 * Sets keyboard behaviour for the scanner check-state view. Enter runs the view model's
 * CloseCommand. The configurator's undo and redo actions are each bound to DoIgnore instead of a
 * command. None of these triggers shows a hint.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Configuration.Scanner;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Configuration.Scanner;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Linq.Expressions;


namespace GasKitUI.KeyboardNavigation.Handlers
{
    class ScannerCheckStateHandler : GasKitNavigationHandler<ScannerCheckStateView, ScannerCheckStateViewModel>
    {
        public ScannerCheckStateHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            :
            base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterCloseTrigger();
            RegisterUndoTrigger();
            RegisterRedoTrigger();
        }

        private void RegisterRedoTrigger()
        {
            using (var adder = NewTriggerAdder("Redo")
                        .ForAction(TUserActions.UAConfiguratorRedo)
                        .WithNoHint()
                        .Build())
            {
                // DoIgnore binds UAConfiguratorRedo to no view-model command, so in this view the
                // action is caught by this trigger rather than left unbound.
                adder.DoIgnore();
            }
        }

        private void RegisterUndoTrigger()
        {
            using (var adder = NewTriggerAdder("Undo")
                        .ForAction(TUserActions.UAConfiguratorUndo)
                        .WithNoHint()
                        .Build())
            {
                // Undo gets the same DoIgnore treatment as Redo. Keep the two paired if one
                // changes.
                adder.DoIgnore();
            }
        }

        private void RegisterCloseTrigger()
        {
            using (var adder = NewTriggerAdder("Close")
                        .ForHotKey(Keys.Enter)
                        .WithNoHint()
                        .Build())
            {
                adder.DoCommand(x => x.CloseCommand);
            }
        }
    }
}

/*
 * Registers the keyboard triggers for the device check state configuration view. Enter runs the
 * view model's CloseCommand with no focus or state condition. The configurator's undo and redo
 * actions are registered with DoIgnore instead of a command.
 */
namespace GasKitUI.KeyboardNavigation.Handlers
{
    using System.Windows.Input;

    using VelveTo.Configurator;

    using GasKitUI.Views.Configuration.DeviceCheckState;

    using ObraLix.Services.KeyboardNavigation;
    using ObraLix.ViewModels.Configuration.DeviceCheckState;

    using CoreCli.Log;

    using LibCsServices.KeyboardNavigation.KeyboardControl;

    internal class DeviceCheckStateHandler : GasKitNavigationHandler<DeviceCheckStateView, DeviceCheckStateViewModel>
    {
        public DeviceCheckStateHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(
            IGasKitHotKeysManager HotKeysManager)
        {
            RegisterCloseTrigger();
            RegisterUndoTrigger();
            RegisterRedoTrigger();
        }

        /// <summary>
        /// Redo gets a trigger of its own but names no view model command. DoIgnore is its only
        /// effect.
        /// </summary>
        private void RegisterRedoTrigger()
        {
            using (var triggerAdder =
                NewTriggerAdder("Redo")
                    .ForAction(TUserActions.UAConfiguratorRedo)
                    .WithNoHint()
                    .Build())
            {
                triggerAdder.DoIgnore();
            }
        }

        /// <summary>
        /// Undo is handled the same way as redo: a trigger with no hint and no command.
        /// </summary>
        private void RegisterUndoTrigger()
        {
            using (var triggerAdder =
                NewTriggerAdder("Undo")
                    .ForAction(TUserActions.UAConfiguratorUndo)
                    .WithNoHint()
                    .Build())
            {
                triggerAdder.DoIgnore();
            }
        }

        private void RegisterCloseTrigger()
        {
            // Unlike the counters editor's Enter trigger, this one has no WhenFocusWithin or
            // WhenTrue. It is not limited to a control or a state.
            using (var triggerAdder =
                NewTriggerAdder("Close")
                    .ForHotKey(Keys.Enter)
                    .WithNoHint()
                    .Build())
            {
                triggerAdder.DoCommand(
                    x => x.CloseCommand);
            }
        }
    }
}

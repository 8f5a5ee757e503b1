/*
 * Sets the keyboard triggers of the trade display check-state view. On each update, Enter is bound
 * without a hint to run the view model's CheckDeviceStateCommand and then its CloseCommand. The
 * configurator Undo and Redo actions are registered with DoIgnore instead of a command. Each
 * trigger is built inside a using block, so it is disposed once its action is set.
 */
using System.Linq.Expressions;
using CoreCli.Log;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Configuration.DeviceCheckState;
using ObraLix.ViewModels.Configuration.TradeDisplay;
using GasKitUI.Views.Configuration.TradeDisplay;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    using LibCsServices.KeyboardNavigation;
    using LibCsServices.KeyboardNavigation.KeyboardControl;

    internal class TradeDisplayCheckStateHandler
        : GasKitNavigationHandler<
            TradeDisplayCheckStateView,
            TradeDisplayCheckStateViewModel>
    {
        public TradeDisplayCheckStateHandler(
            IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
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
            using (
                var TriggerAdder = NewTriggerAdder("Redo").ForAction(TUserActions.UAConfiguratorRedo, false).WithNoHint().Build())
            {
                // DoIgnore gives the Redo action a trigger on this view that runs no command.
                TriggerAdder.DoIgnore();
            }
        }

        private void RegisterUndoTrigger()
        {
            using (
                var TriggerAdder = NewTriggerAdder("Undo").ForAction(TUserActions.UAConfiguratorUndo, false).WithNoHint().Build())
            {
                TriggerAdder.DoIgnore();
            }
        }

        private void RegisterCloseTrigger()
        {
            using (
                var TriggerAdder = NewTriggerAdder("Close").ForHotKey(Keys.Enter, false).WithNoHint().Build())
            {
                // Added before CloseCommand, so the device-state check is the first of the two
                // commands attached to Enter.
                TriggerAdder.DoCommand(x => x.CheckDeviceStateCommand);
                TriggerAdder.DoCommand(x => x.CloseCommand);
            }

        }
    }
}

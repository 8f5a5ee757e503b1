/*
 * Serves as a base for pay-mode control keyboard handlers. Each subclass supplies a user action
 * and a control tag through the constructor. On update, one trigger binds that action and the
 * change-pay-mode button to the view model's toggle command.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Sales.Basket;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Pos.Sales.Basket;
using LibCsServices.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal abstract class PayModeControlNavigationHandlerBase
        : GasKitNavigationHandler<PayModeControl, PayModeControlViewModel>
    {
        /// <summary>
        /// Set once by the constructor; the subclass decides which action toggles the list.
        /// </summary>
        private readonly TUserActions m_PayModeSelectionAction;

        protected PayModeControlNavigationHandlerBase(
            IGasKitHotKeysManager HotKeysManager,
            TUserActions PayModeSelectionAction,
            object ControlTag,
            CoreCli.Log.ILog Log)
            : base(HotKeysManager, ControlTag, Log)
        {
            m_PayModeSelectionAction = PayModeSelectionAction;
        }

        /// <summary>
        /// This override does not call base.DoUpdate, so it registers only the toggle trigger.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterToggleListBox();
        }

        private void RegisterToggleListBox()
        {
            using (var trigger = NewTriggerAdder("ToggleListBox")
                       .ForAction(m_PayModeSelectionAction)
                       .ForControl(x => x.ChangePayModeButton)
                       .Build())
            {
                trigger.DoCommand(vm => vm.ToggleComboboxState);
            }
        }
    }
}

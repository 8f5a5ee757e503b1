/*
 * Base view model for configurator items that can be located on a device. It builds a FindDevice
 * command whose availability depends on the item's CanStartFind and IsDeleted values and on the
 * editor's CanEdit. Running the command opens a modal device-find screen for the current item.
 * CurrentFindState and IsFindRunning pass the item's own find values through so the view can bind
 * to them. The constructor is protected, so only subclasses create it, and they may override what
 * running the command does.
 */
using CoreCli;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration
{
    public class FindableConfiguratorViewModelBase<TItem, TId> : ItemEditorViewModel<TItem, TId>
        where TItem : class, IFindable, IConfiguratorModel<TId>
        where TId : struct
    {
        protected FindableConfiguratorViewModelBase(IFindableItemScreen<TItem, TId> ConfiguratorScreen,
            IGasKitNavigation GasKitNavigation, ILocalizedMessageService LocalizedMessageService,
            IGkCommandFactory GkCommandFactory)
            : base(ConfiguratorScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
        {
            // Item is read here, so the base constructor must already have set it. CanStartFind,
            // IsDeleted and CanEdit are declared as the values the can-execute check depends on. A
            // forbidden attempt reports the result under GkEvents.Navigation_Open, and the status
            // message carries Blocking severity.
            RegisterCommand(FindDevice = GkCommandFactory.CreateCommand(OnFindDeviceExecute, "FindDevice")
                .CanExecute(OnFindDeviceCanExecute,
                    delegate(Result Res)
                    {
                        OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open);
                    },
                    Depends().On(Item.CanStartFind).On(Item.IsDeleted).On(this, x => x.CanEdit))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result)).Build(), null);
        }

        public IValue<Result?> CurrentFindState
        {
            get { return Item.CurrentFindState; }
        }

        public IValue<bool?> IsFindRunning
        {
            get { return Item.IsFindRunning; }
        }

        public ICommand FindDevice { get; private set; }

        protected virtual Result OnFindDeviceExecute()
        {
            return GasKitNavigation.Modal.Cfg.DeviceFindState(Item, ConfiguratorItemScreen.ConfigurationItemInfo);
        }

        private Result OnFindDeviceCanExecute()
        {
            // Checks run in order: an item that cannot be edited or is deleted yields
            // Temp_TestIsRunning. Only after both pass does CanStartFind choose between Ok and
            // Temp_TestInExclusiveMode.
            if (!CanEdit)
            {
                return ResCode.Temp_TestIsRunning;
            }

            if (Item.IsDeleted.GetVal())
            {
                return ResCode.Temp_TestIsRunning;
            }

            return Item.CanStartFind.GetVal() ? ResCode.Ok : ResCode.Temp_TestInExclusiveMode;
        }
    }
}

/*
 * Level-meter configurator view model that passes the screen, navigation, command factory and
 * dispatcher service straight to the generic items-configurator base, typed for ILevelMeter items
 * backed by CLevelMeter; it declares no members of its own.
 */
using CoreCli.Log;
using CoreCs.Services;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Screens.Configuration.LevelMeter;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Common;

namespace ObraLix.ViewModels.Configuration.LevelMeter
{
    public class LevelMeterConfiguratorViewModel : ItemsConfiguratorViewModel<ILevelMeter, CoreCs.BaseTypes.CLevelMeter>
    {
        public LevelMeterConfiguratorViewModel(ILevelMeterConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService)
            : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
        {
        }
    }
}

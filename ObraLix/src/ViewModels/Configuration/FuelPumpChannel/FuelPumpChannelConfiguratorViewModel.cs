/*
 * Binds the fuel pump channel configurator screen to the generic items configurator and adds no
 * behavior beyond the type arguments.
 */
using CoreCs.Services;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Screens.Configuration.FuelPumpChannel;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.FuelPumpChannel
{
  public class FuelPumpChannelConfiguratorViewModel : ItemsConfiguratorViewModel<IFuelPumpChannel, CoreCs.BaseTypes.CPumpChannel>
  {
    /// <summary>
    /// Every dependency is passed unchanged to the base constructor, which does any argument
    /// checking.
    /// </summary>
    public FuelPumpChannelConfiguratorViewModel(IFuelPumpChannelConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation,
      IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService) : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
    {
    }
  }
}

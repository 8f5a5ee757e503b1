/*
 * Binds the fuel pump configurator screen to the generic items configurator base, typed for
 * IFuelPump items and CPump. The constructor only forwards its four services to the base, so all
 * behaviour comes from there.
 */
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Screens.Configuration.FuelPump;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.FuelPump
{
  public class FuelPumpConfiguratorViewModel: ItemsConfiguratorViewModel<IFuelPump, CPump >
  {
    public FuelPumpConfiguratorViewModel( IFuelPumpConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService ): base( Screen, GasKitNavigation, GkCommandFactory, DispatcherService )
    {
    }
  }
}

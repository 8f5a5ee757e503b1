/*
 * Adapts the generic items configurator to fiscal registers, using IFiscalReg as the model type
 * and CFiscalReg as the key type, and supplying the fiscal register configurator screen.
 */
using CoreCs.BaseTypes;
using CoreCs.Services;

using ObraLix.Screens.Configuration.FiscalReg;
using ObraLix.Screens.Navigation;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
  public class FiscalRegConfiguratorViewModel: ItemsConfiguratorViewModel<Models.Configuration.FiscalReg.IFiscalReg, CFiscalReg>
  {
    /// <summary>
    /// The constructor passes all four dependencies straight to the base and adds no state of its
    /// own.
    /// </summary>
    public FiscalRegConfiguratorViewModel(IFiscalRegConfiguratorScreen FiscalRegConfiguratorScreen, IGasKitNavigation GasKitNavigation,
                                          Commands.factories.IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService):
                                          base(FiscalRegConfiguratorScreen, GasKitNavigation, GkCommandFactory, DispatcherService)
    {
    }
  }
}

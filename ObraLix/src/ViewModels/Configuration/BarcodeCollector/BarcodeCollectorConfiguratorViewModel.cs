/*
 * A view model that configures barcode collectors by closing the generic items configurator over
 * IBarcodeCollector and CBarcodeCollector.
 */
using System.Linq.Expressions;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Services;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Screens.Configuration.BarcodeCollector;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.BarcodeCollector
{
  public class BarcodeCollectorConfiguratorViewModel :
    ItemsConfiguratorViewModel<IBarcodeCollector, CBarcodeCollector>
  {
    #region Construction & destruction

    /// <summary>
    /// The constructor only passes the screen, navigation, command factory and dispatcher on to the
    /// base class.
    /// </summary>
    public BarcodeCollectorConfiguratorViewModel(
      IBarcodeCollectorConfiguratorScreen ConfiguratorScreen,
      IGasKitNavigation GasKitNavigation,
      IGkCommandFactory GkCommandFactory, 
      IDispatcherService DispatcherService
    )
      : base(ConfiguratorScreen, GasKitNavigation, GkCommandFactory, DispatcherService)
    {
    }

    #endregion
  }
}

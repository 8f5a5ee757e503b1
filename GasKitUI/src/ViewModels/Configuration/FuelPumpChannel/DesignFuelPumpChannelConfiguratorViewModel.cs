/*
 * Supplies three sample fuel pump channels on ports 1 to 3, each with echo on and a different pump
 * protocol, and exposes them through a ListCollectionView as Items.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using VelveTo.Configurator;

namespace GasKitUI.ViewModels.Configuration.FuelPumpChannel
{
  [ExcludeFromCodeCoverage]
  internal class DesignFuelPumpChannelConfiguratorViewModel
  {
    public ListCollectionView Items { get; set; }

    public DesignFuelPumpChannelConfiguratorViewModel()
    {
      var designItemsCollection = new ObservableCollection<DesignFuelPumpChannelViewModel>();

      // The three-argument channel constructor is used because it also builds each channel's
      // module list, which the parameterless constructor leaves null.
      designItemsCollection.Add(new DesignFuelPumpChannelViewModel(1, true, TPumpProtocols.WayneSatellite));
      designItemsCollection.Add(new DesignFuelPumpChannelViewModel(2, true, TPumpProtocols.Topaz));
      designItemsCollection.Add(new DesignFuelPumpChannelViewModel(3, true, TPumpProtocols.CN));

      Items = new ListCollectionView(designItemsCollection);
    }
  }
}

/*
 * Supplies two sample level meters in an ObservableCollection exposed directly as Items, with no
 * collection view around it, so views bind to the collection itself.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.LevelMeter
{
  [ExcludeFromCodeCoverage]
  internal class DesignLevelMeterConfiguratorViewModel
  {
    public ObservableCollection<DesignLevelMeterViewModel> Items { get; set; }

    public DesignLevelMeterConfiguratorViewModel()
    {
      var designItemsCollection = new ObservableCollection<DesignLevelMeterViewModel>();
      designItemsCollection.Add(new DesignLevelMeterViewModel());
      designItemsCollection.Add(new DesignLevelMeterViewModel());

      Items = designItemsCollection;
    }
  }
}

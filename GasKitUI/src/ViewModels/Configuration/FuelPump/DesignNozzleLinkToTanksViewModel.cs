/*
 * Builds a fixed sample of a nozzle linked to tanks: pump and nozzle numbers, an address built
 * from 554, and a ListCollectionView over four sample tanks. The parameterless constructor fills
 * every property, and the two-argument constructor runs it first before replacing only PumpId and
 * Num.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.FuelPump
{
  [ExcludeFromCodeCoverage]
  internal class DesignNozzleLinkToTanksViewModel
  {
    public int PumpId { get; set; }

    public int Num { get; set; }

    public ListCollectionView Tanks { get; set; }

    public DummyValue<uint?> Address { get; set; }

    public DesignNozzleLinkToTanksViewModel()
    {
      PumpId = 1;
      Num = 2;
      Address = new DummyValue<uint?>(554);

      // The view wraps this ObservableCollection, so items added to or removed from it later would
      // show through Tanks.
      var designCollection = new ObservableCollection<DesignLinkableTankViewModel>();
      designCollection.Add(new DesignLinkableTankViewModel(1, "A-92", "#999900", true));
      designCollection.Add(new DesignLinkableTankViewModel(2, "A-93", "#009900", true));
      designCollection.Add(new DesignLinkableTankViewModel(3, "A-94", "#990099", false));
      designCollection.Add(new DesignLinkableTankViewModel(4, "A-95", "#009999", true));
      Tanks = new ListCollectionView(designCollection);
    }

    public DesignNozzleLinkToTanksViewModel(int PumpId, int Num)
      : this()
    {
      // These assignments run after this(), so they replace the defaults of 1 and 2; for example,
      // (5, 7) gives PumpId 5 and Num 7 with the same four tanks and address.
      this.PumpId = PumpId;
      this.Num = Num;
    }
  }
}

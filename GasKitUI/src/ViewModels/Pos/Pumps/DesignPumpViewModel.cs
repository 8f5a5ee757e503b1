/*
 * Builds one pump from fixed sample values that views can bind to. Numeric, status and most flag
 * properties are wrapped in DummyValue, while Id, IsLocked and IsAvailable are plain values. The
 * nozzles are exposed through a ListCollectionView over three sample nozzles. All values are set
 * in the constructor, and DesignFuelSelectorViewModel creates several of these pumps and replaces
 * their DisplayStatus through object initializers.
 */
using GasKitUI.ViewModels.Helpers;
using VelveTo.SalesManager.FuelManager;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Pumps
{
  [ExcludeFromCodeCoverage]
  class DesignPumpViewModel
  {
    public ListCollectionView Nozzles { get; set; }

    public DummyValue<double?> DisplaySum { get; set; }
    public DummyValue<double?> DisplayVolume { get; set; }
    public DummyValue<double?> DisplayPrice { get; set; }
    public DummyValue<PumpStates?> DisplayStatus { get; set; }
    public bool IsLocked { get; set; }
    public DummyValue<bool?> IsInUse { get; set; }
    public bool IsAvailable { get; set; }
    public DummyValue<bool?> IsOrderBySum { get; set; }
    public DummyValue<bool?> IsOrderByVolume { get; set; }
    public DummyValue<double?> FuelingProgress { get; set; }
    public int Id { get; set; }
    public DummyValue<int> Num { get; set; }

    public DesignPumpViewModel()
    {
      Id = 1;
      Num = new DummyValue<int>(1);
      DisplayVolume = new DummyValue<double?>(50);
      DisplayPrice = new DummyValue<double?>(26.5);
      // The sum is derived from the two values above, so they must be assigned first: 50 × 26.5
      // gives 1325. If either nullable value were null, the product would be null.
      DisplaySum = new DummyValue<double?>(DisplayVolume.Value * DisplayPrice.Value);
      DisplayStatus = new DummyValue<PumpStates?>(PumpStates.Filling);
      IsLocked = false;
      IsInUse = new DummyValue<bool?>(true);
      IsAvailable = false;
      IsOrderBySum = new DummyValue<bool?>(true);
      IsOrderByVolume = new DummyValue<bool?>(false);
      FuelingProgress = new DummyValue<double?>(0.33);
      var nzs = new ObservableCollection<DesignNozzleViewModel>();
      nzs.Add(new DesignNozzleViewModel
      {
        FuelColor = "#aa0000",
        FuelName = "А-92",
        IsTaken = true
      });
      nzs.Add(new DesignNozzleViewModel
      {
        FuelColor = "#00aa00",
        FuelName = "А-90",
        IsTaken = false
      });
      nzs.Add(new DesignNozzleViewModel
      {
        FuelColor = "#0000aa",
        FuelName = "А-99",
        IsTaken = false
      });
      // The view wraps the observable list, so nozzles added to nzs later would show through it;
      // only the first nozzle is marked as taken.
      Nozzles = new ListCollectionView(nzs);
    }
  }
}

/*
 * Offers three sample pumps in a ListCollectionView, together with a fixed popup style of "Small"
 * returned as object.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using VelveTo.SalesManager.FuelManager;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DesignFuelSelectorViewModel
  {
    public ListCollectionView Pumps { get; set; }
    public object PopupStyle { get { return "Small"; } }
    
    public DesignFuelSelectorViewModel()
    {
      var pls = new ObservableCollection<GasKitUI.ViewModels.Pos.Pumps.DesignPumpViewModel>();
      // The object initializer runs after DesignPumpViewModel's constructor, so each pump keeps
      // its sample nozzles and figures but its Filling status is replaced: here by Locked, Unknown
      // and Error, one per pump.
      pls.Add(new GasKitUI.ViewModels.Pos.Pumps.DesignPumpViewModel
      {
        DisplayStatus = new DummyValue<PumpStates?>(PumpStates.Locked)
      });
      pls.Add(new GasKitUI.ViewModels.Pos.Pumps.DesignPumpViewModel
      {
        DisplayStatus = new DummyValue<PumpStates?>(PumpStates.Unknown)
      });
      pls.Add(new GasKitUI.ViewModels.Pos.Pumps.DesignPumpViewModel
      {
        DisplayStatus = new DummyValue<PumpStates?>(PumpStates.Error)
      });

      Pumps = new ListCollectionView(pls);
    }
  }
}

/*
 * Supplies sample payment-mode details. The constructor fills only the bonus count (12, counted),
 * the sum limit (21, as an amount) and IsLocalCards (true). Basket, RefreshPrices,
 * TotalAvailableBonusSum, CurrentPurchaseBonus, FuelInfo and SimpleInfo have private setters and
 * no assignment here, so they read null.
 */
using LibCsMvvm.Commands;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CashData;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  internal class DesignActivePayModeDetailsViewModel
  {
    public IBasket Basket
    {
      get;
      private set;
    }

    public ICommand RefreshPrices
    {
      get;
      private set;
    }

    public GasKitUI.ViewModels.Helpers.DummyMeasurable TotalSumLimit
    {
      get;
      private set;
    }

    public GasKitUI.ViewModels.Helpers.DummyMeasurable TotalAvailableBonusCount
    {
      get;
      private set;
    }

    public GasKitUI.ViewModels.Helpers.DummyMeasurable TotalAvailableBonusSum
    {
      get;
      private set;
    }

    public GasKitUI.ViewModels.Helpers.DummyValue<bool> IsLocalCards
    {
      get;
      private set;
    }

    public IPurchaseBonus CurrentPurchaseBonus
    {
      get;
      private set;
    }

    public ObservableCollection<DesignFuelInfoViewModel> FuelInfo
    {
      get;
      private set;
    }

    public ISimpleInfo SimpleInfo
    {
      get;
      private set;
    }

    public DesignActivePayModeDetailsViewModel()
    {
      // The second argument gives the unit: Count here, whereas the sum limit on the next line
      // uses Amount.
      TotalAvailableBonusCount = new GasKitUI.ViewModels.Helpers.DummyMeasurable(12.0, CoreCs.Units.common.v2.Measures.Count);
      TotalSumLimit = new GasKitUI.ViewModels.Helpers.DummyMeasurable(21.0, CoreCs.Units.common.v2.Measures.Amount);
      IsLocalCards = new GasKitUI.ViewModels.Helpers.DummyValue<bool>(true);
    }
  }
}

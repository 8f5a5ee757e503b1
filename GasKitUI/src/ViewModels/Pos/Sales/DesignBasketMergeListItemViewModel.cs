/*
 * Pairs a sample basket, marked active, with an unselected flag to form one entry of a basket
 * merge list.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DesignBasketMergeListItemViewModel
  {
    public DesignBasketMergeListItemViewModel()
    {
      Basket = new DesignBasketViewModel();
      Basket.IsActive = true;
      IsSelected = false;
    }
    public DesignBasketViewModel Basket
    {
      get;
      set;
    }
    public bool IsSelected
    {
      get;
      set;
    }
  }
}

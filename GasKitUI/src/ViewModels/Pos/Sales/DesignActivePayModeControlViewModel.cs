/*
 * Exposes a basket, simple info and a card as properties with private setters; the empty
 * constructor assigns none of them, so all three read null.
 */
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CashData;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  internal class DesignActivePayModeControlViewModel
  {
    public DesignActivePayModeControlViewModel()
    {
    }

    public IBasket Basket
    {
      get;
      private set;
    }

    public ISimpleInfo SimpleInfo
    {
      get; 
      private set;
    }

    public ICard SolroZoCard
    {
      get; 
      private set;
    }
  }
}

/*
 * Pairs a fuel kind with its price, stored as a DummyMeasurable in Amount units.
 */
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Pumps;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DesignFuelPriceViewModel
  {
    public DummyMeasurable Price
    {
      get;
      set;
    }

    public GasKitUI.ViewModels.Pos.FuelPrices.DesignFuelKindViewModel FuelKind
    {
      get;
      set;
    }
    /// <summary>
    /// With no arguments, the sample fuel is red (200,0,0) and costs 33.75.
    /// </summary>
    public DesignFuelPriceViewModel()
    {
      FuelKind = new GasKitUI.ViewModels.Pos.FuelPrices.DesignFuelKindViewModel();
      Price = new DummyMeasurable(33.75, CoreCs.Units.common.v2.Measures.Amount);
      FuelKind.Color = System.Windows.Media.Color.FromRgb(200, 0, 0);
      FuelKind.ShortName = "Аи-95";
    }
    /// <summary>
    /// Price is built from CashPrice; the fuel kind is created with its parameterless constructor
    /// and then given the passed colour and short name.
    /// </summary>
    public DesignFuelPriceViewModel(double CashPrice, double NonCashPrice, System.Windows.Media.Color Color, string ShortName)
    {
      FuelKind = new GasKitUI.ViewModels.Pos.FuelPrices.DesignFuelKindViewModel();
      FuelKind.Color = Color;
      FuelKind.ShortName = ShortName;
      Price = new DummyMeasurable(CashPrice, CoreCs.Units.common.v2.Measures.Amount);
    }
  }
}

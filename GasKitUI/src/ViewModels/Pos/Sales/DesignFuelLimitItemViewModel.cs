/*
 * Describes one fuel limit row: the volume and sum limits are wrapped in DummyValue, and the fuel
 * kind is built from a short name and a colour.
 */
using GasKitUI.ViewModels.Helpers;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DesignFuelLimitItemViewModel
  {
    public DummyValue<double?> VolumeLimit
    {
      get;
      set;
    }

    public DummyValue<double?> SumLimit
    {
      get;
      set;
    }

    public GasKitUI.ViewModels.Pos.FuelPrices.DesignFuelKindViewModel FuelKind
    {
      get;
      set;
    }
    public DesignFuelLimitItemViewModel(double? VolumeLimitValue, double? SumLimitValue, string ShortFuelName, System.Windows.Media.Color Color)
    {
      VolumeLimit = new DummyValue<double?>(VolumeLimitValue);
      SumLimit = new DummyValue<double?>(SumLimitValue);
      FuelKind = new Pos.FuelPrices.DesignFuelKindViewModel(ShortFuelName, Color);
    }
    /// <summary>
    /// Chains to the full constructor, giving a volume limit of 25, a sum limit of 15000, the short
    /// name shown and black (0,0,0); the int literals convert implicitly to double?.
    /// </summary>
    public DesignFuelLimitItemViewModel()
      : this(25, 15000, "Дт", System.Windows.Media.Color.FromRgb(0,0,0))
    {

    }
  }
}

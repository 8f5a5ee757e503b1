/*
 * Describes one purchase-bonus list entry with a bonus price, available bonuses, a description and
 * a linked purchase.
 */
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Pumps;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DesignPurchaseBonusListItemViewModel
  {
    public DummyValue<double?> BonusPrice
    {
      get;
      set;
    }

    public DummyValue<double?> AvailableBonuses
    {
      get;
      set;
    }

    public DesignGoodsPurchaseViewModel Purchase
    {
      get;
      set;
    }

    public string Description
    {
      get;
      set;
    }
    /// <summary>
    /// Chains to the full constructor with 12.9, 500 and a sample description; neither constructor
    /// sets Purchase, so it reads null.
    /// </summary>
    public DesignPurchaseBonusListItemViewModel()
      : this(12.9, 500, "Валенки")
    {

    }
    public DesignPurchaseBonusListItemViewModel(double? BonusPrice, double? AvailableBonuses, string Description)
    {
      this.BonusPrice = new DummyValue<double?>(BonusPrice);
      this.AvailableBonuses = new DummyValue<double?>(AvailableBonuses);

      this.Description = Description;
    }
  }
}

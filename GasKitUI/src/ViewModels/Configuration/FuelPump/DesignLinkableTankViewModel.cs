/*
 * Pairs a sample fuel tank with an IsLinked flag. The default constructor links tank 1, and the
 * four-argument one forwards Id, FuelName and Color to DesignFuelTankViewModel's three-argument
 * constructor.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.FuelPump
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignLinkableTankViewModel
    {
        public Configuration.FuelTank.DesignFuelTankViewModel FuelTank { get; set; }
        public bool IsLinked { get; set; }
        public DesignLinkableTankViewModel()
        {
            FuelTank = new Configuration.FuelTank.DesignFuelTankViewModel(1);
            IsLinked = true;
        }
        public DesignLinkableTankViewModel(int Id, string FuelName, string Color, bool IsLinked)
        {
            // FuelName ends up in the fuel kind's ShortName.
            FuelTank = new Configuration.FuelTank.DesignFuelTankViewModel(Id, FuelName, Color);
            this.IsLinked = IsLinked;
        }
    }
}

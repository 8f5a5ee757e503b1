/*
 * Gives an editor a new sample tank and fuel kind; OpenGradTableEditor is never assigned, so it
 * stays null and a bound button has no command to run, and IsLocked stays false.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using GasKitUI.ViewModels.Configuration.Common;

namespace GasKitUI.ViewModels.Configuration.FuelTank
{
  [ExcludeFromCodeCoverage]
  internal class DesignFuelTankEditorViewModel
  {
    public DesignFuelTankViewModel FuelTank { get; set; }

    public DesignFuelKindDataViewModel FuelKind { get; set; }

    public Command OpenGradTableEditor { get; set; }

    public bool IsLocked { get; set; }

    /// <summary>
    /// Always returns null, whatever the tank or fuel kind holds.
    /// </summary>
    public object AlarmVolumeReaction { get { return null; } }

    public DesignFuelTankEditorViewModel()
    {
      FuelTank = new DesignFuelTankViewModel();
      FuelKind = new DesignFuelKindDataViewModel();
    }
  }
}

/*
 * Holds sample parameters with no logic: the constructor turns satellite mode on and sets FusionIP
 * to "localhost".
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.FuelPump.Params
{
  [ExcludeFromCodeCoverage]
  internal class DeisgnWayneFusionParamsViewModel
  {
    public DeisgnWayneFusionParamsViewModel()
    {
      IsSatelliteMode = true;
      FusionIP = "localhost";
    }

    public bool IsSatelliteMode { get; set; }

    public string FusionIP { get; set; }
  }
}

/*
 * Holds three boolean flags with no behaviour; the constructor sets two of them to true and leaves
 * IsIgnoreNozzleCounter false, which is also the bool default.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.FuelPump.Params
{
  [ExcludeFromCodeCoverage]
  internal class DesignLivnyParamsViewModel
  {
    public DesignLivnyParamsViewModel()
    {
      IsDontSendResumeOnMotor = true;
      IsSendOrderOnDownNozzle = true;
      IsIgnoreNozzleCounter = false;
    }

    public bool IsSendOrderOnDownNozzle { get; set; }

    public bool IsIgnoreNozzleCounter { get; set; }

    public bool IsDontSendResumeOnMotor { get; set; }
  }
}

/*
 * Holds sample level meter settings: a single FusionIp editor built from "localhost", which only
 * this constructor can assign.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.LevelMeter.Params
{
  [ExcludeFromCodeCoverage]
  internal class DesignWayneFusionParamsViewModel
  {
    public DesignWayneFusionParamsViewModel()
    {
      FusionIp = new DummyValueEditor<string>("localhost");
    }

    public DummyValueEditor<string> FusionIp { get; private set; }
  }
}

/*
 * Holds one sample grad table row whose level, volume and delta editors are built from the fixed
 * values 240, 56897 and 150, so every row made this way is identical.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.FuelTank
{
  [ExcludeFromCodeCoverage]
  internal class DesignGradTableItemControlViewModel
  {
    public DummyValueEditor<int> Level { get; set; }

    public DummyValueEditor<int> Volume { get; set; }

    public DummyValueEditor<int> Delta { get; set; }

    public DesignGradTableItemControlViewModel()
    {
      Level = new DummyValueEditor<int>(240);
      Volume = new DummyValueEditor<int>(56897);
      Delta = new DummyValueEditor<int>(150);
    }
  }
}

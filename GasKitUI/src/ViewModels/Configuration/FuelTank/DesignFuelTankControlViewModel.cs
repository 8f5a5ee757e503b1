/*
 * Bundles sample data for a tank control: numeric tank limits plus nested sample level meter, tank
 * and fuel kind view models, all created in the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Configuration.FuelKind;
using GasKitUI.ViewModels.Configuration.LevelMeter;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.FuelTank
{
  [ExcludeFromCodeCoverage]
  internal class DesignFuelTankControlViewModel
  {
    public DesignLevelMeterViewModel LevelMeter { get; set; }

    public DesignFuelTankViewModel FuelTank { get; set; }

    public DesignFuelKindViewModel FuelKind { get; set; }

    public bool IsLevelMeterExist { get; set; }

    public int Id { get; set; }

    public int FuelKindId { get; set; }

    public double? MaxLevel { get; set; }

    public double? MaxVolume { get; set; }

    public double? MinLevel { get; set; }

    public double? MinVolume { get; set; }

    public double? AlarmVolume { get; set; }

    public DummyValue<int> Num { get; set; }

    public DesignFuelTankControlViewModel()
    {
      Num = new DummyValue<int>(1);
      Id = 1;
      FuelKindId = 2;
      // The sample limits keep their order: for volume, MinVolume 123 is below AlarmVolume 500,
      // which is below MaxVolume 123123; for level, MinLevel 100 is below MaxLevel 100000.
      MaxLevel = 100000.0;
      MaxVolume = 123123.0;
      MinLevel = 100.0;
      MinVolume = 123.0;
      AlarmVolume = 500.0;
      IsLevelMeterExist = true;
      LevelMeter = new DesignLevelMeterViewModel();
      FuelTank = new DesignFuelTankViewModel(1);
      FuelKind = new DesignFuelKindViewModel();
    }
  }
}

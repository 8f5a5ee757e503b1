/*
 * Holds read-only sample data for one level meter: number 5, port 777, address 123, a comment, a
 * protocol text and a default sample channel. Id is never set, so it stays 0.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Configuration.LevelMeterChannel;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.LevelMeter
{
  [ExcludeFromCodeCoverage]
  internal class DesignLevelMeterReadOnlyViewModel
  {
    public int Id { get; set; }

    public DesignLevelMeterChannelViewModel LevelMeterChannel { get; set; }

    public uint Address { get; set; }

    public DummyValue<int> Num { get; set; }

    public DummyValue<int> ComPortNumber { get; set; }

    public DummyValue<string> UserComment { get; set; }

    public DummyValue<string> Protocol { get; set; }

    public DesignLevelMeterReadOnlyViewModel()
    {
      Num = new DummyValue<int>(5);
      // The port is a DummyValue<int> here, while the channel view model stores its port as a
      // plain uint.
      ComPortNumber = new DummyValue<int>(777);
      LevelMeterChannel = new DesignLevelMeterChannelViewModel();
      Address = 123;
      UserComment = new DummyValue<string>("Комментарий");
      Protocol = new DummyValue<string>("Протокол");
    }
  }
}

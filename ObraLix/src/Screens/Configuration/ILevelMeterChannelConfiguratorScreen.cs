using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration
{
    public interface ILevelMeterChannelConfiguratorScreen : IConfiguratorScreen<ILevelMeterChannel, CLevelMeterChannel>
    {
    }
}

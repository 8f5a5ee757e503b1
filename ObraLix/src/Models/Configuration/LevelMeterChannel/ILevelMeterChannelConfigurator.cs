using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.LevelMeterChannel
{
    public interface ILevelMeterChannelConfigurator : IConfigurator<ILevelMeterChannel, CLevelMeterChannel>
    {
    }
}

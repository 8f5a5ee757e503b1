using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.LevelMeter
{
    public interface ILevelMeterConfigurator : IConfigurator<ILevelMeter, CLevelMeter>
    {
    }
}

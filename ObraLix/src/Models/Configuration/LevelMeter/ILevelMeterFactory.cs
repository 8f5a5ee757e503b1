using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.LevelMeter
{
    public interface ILevelMeterFactory : IItemFactory<ILevelMeter, CLevelMeter, IGkConfigurator<CLevelMeter>>
    {
    }
}

using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.LevelMeterChannel
{
    public interface ILevelMeterChannelFactory : IItemFactory<ILevelMeterChannel, CLevelMeterChannel, IGkConfigurator<CLevelMeterChannel>>
    {
    }
}

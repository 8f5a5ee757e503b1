using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.FuelPumpChannel
{
    public interface IFuelPumpChannelFactory : IItemFactory<IFuelPumpChannel, CPumpChannel, IGkConfigurator<CPumpChannel>>
    {
    }
}

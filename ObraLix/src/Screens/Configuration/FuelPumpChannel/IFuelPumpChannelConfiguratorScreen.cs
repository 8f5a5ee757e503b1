using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FuelPumpChannel
{
    public interface IFuelPumpChannelConfiguratorScreen : IConfiguratorScreen<IFuelPumpChannel, CoreCs.BaseTypes.CPumpChannel>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelPumpChannel
{
    public interface IFuelPumpChannelConfigurator : IConfigurator<IFuelPumpChannel, CPumpChannel>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FuelPumpChannel
{
    public interface IFuelPumpChannelScreen : IFindableItemScreen<IFuelPumpChannel, CPumpChannel>
    {
    }
}

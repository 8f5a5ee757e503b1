using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FuelPump
{
    public interface IFuelPumpConfiguratorScreen : IConfiguratorScreen<IFuelPump, CPump>
    {
    }
}

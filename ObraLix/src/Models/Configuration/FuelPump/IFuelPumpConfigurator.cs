using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelPump
{
    public interface IFuelPumpConfigurator : IConfigurator<IFuelPump, CPump>
    {
    }
}

using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.FuelPump
{
    public interface IFuelPumpFactory : IItemFactory<IFuelPump, CPump, IGkConfigurator<CPump>>
    {
    }
}

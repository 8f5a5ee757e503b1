using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.FuelTank
{
    public interface IFuelTankFactory : IItemFactory<IFuelTank, CFuelTank, IGkConfigurator<CFuelTank>>
    {
    }
}

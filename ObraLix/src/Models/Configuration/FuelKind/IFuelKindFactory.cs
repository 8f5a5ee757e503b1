using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.FuelKind
{
    public interface IFuelKindFactory : IItemFactory<IFuelKind, CFuelKind, IGkConfigurator<CFuelKind>>
    {
    }
}

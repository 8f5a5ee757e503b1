using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.UnitController
{
    public interface IUnitControllerFactory : IItemFactory<IUnitController, CUnitController, IGkConfigurator<CUnitController>>
    {
    }
}

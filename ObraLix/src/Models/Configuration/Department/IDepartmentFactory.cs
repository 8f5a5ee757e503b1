using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.Department
{
    public interface IDepartmentFactory : IItemFactory<IDepartment, CDepartmentCfg, IGkConfigurator<CDepartmentCfg>>
    {
    }
}

using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.AccessRole
{
    public interface IAccessRoleFactory : IItemFactory<IAccessRole, CAccessRole, IGkConfigurator<CAccessRole>>
    {
    }
}

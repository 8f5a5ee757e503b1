using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.AccessRole
{
    public interface IAccessRoleConfiguratorScreen : IConfiguratorScreen<IAccessRole, CAccessRole>
    {
    }
}

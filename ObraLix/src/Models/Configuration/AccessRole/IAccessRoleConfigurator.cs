using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.AccessRole
{
    public interface IAccessRoleConfigurator : IConfigurator<IAccessRole, CAccessRole>
    {
    }
}

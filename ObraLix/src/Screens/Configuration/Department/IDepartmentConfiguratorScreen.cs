using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Department;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Department
{
    public interface IDepartmentConfiguratorScreen : IConfiguratorScreen<IDepartment, CDepartmentCfg>
    {
    }
}

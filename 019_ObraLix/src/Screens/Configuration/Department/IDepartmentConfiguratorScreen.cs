using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Department;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Department
{
    public interface IDepartmentConfiguratorScreen : IConfiguratorScreen<IDepartment, CDepartmentCfg>
    {
    }
}

using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.Department;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Department
{
    public interface IDepartmentConfigurator : IConfigurator<IDepartment, CDepartmentCfg>
    {
    }
}

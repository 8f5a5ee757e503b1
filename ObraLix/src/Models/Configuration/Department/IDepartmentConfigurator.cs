using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Department
{
    public interface IDepartmentConfigurator : IConfigurator<IDepartment, CDepartmentCfg>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Module
{
    public interface IModuleConfigurator : IConfigurator<IModule, CModule>
    {
    }
}

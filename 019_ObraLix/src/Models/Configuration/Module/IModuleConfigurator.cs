using VelveTo.Configurator;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Module
{
    public interface IModuleConfigurator : IConfigurator<IModule, CModule>
    {
    }
}

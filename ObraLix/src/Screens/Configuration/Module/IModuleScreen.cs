using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Module;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Module
{
    public interface IModuleScreen : IConfiguratorItemScreen<IModule, CModule>
    {
    }
}

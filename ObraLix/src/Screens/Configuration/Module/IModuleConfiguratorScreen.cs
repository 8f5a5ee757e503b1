using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Module;
using ObraLix.ViewModels.Common;
using LibCsControls.Behaviors;
using ObraLix.Screens.Configuration.Common;
using CoreCli;

namespace ObraLix.Screens.Configuration.Module
{
    public interface IModuleConfiguratorScreen : IConfiguratorScreen<IModule, CModule>
    {
        IValue<ModuleGrouping?> CurrentGrouping { get; }

        IExpanderStateStorage ExpanderStates { get; }

        CoreCli.Result SetGrouping(ModuleGrouping? Value);
    }
}

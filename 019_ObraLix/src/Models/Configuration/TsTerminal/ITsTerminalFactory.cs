using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;
using VelveTo.Configurator.TsTerminal;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.TsTerminal.factories;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.TsTerminal
{
    public interface ITsTerminalFactory : IItemFactory<ITsTerminal, CTsTerminal, IGkConfigurator<CTsTerminal>>
    {
    }
}

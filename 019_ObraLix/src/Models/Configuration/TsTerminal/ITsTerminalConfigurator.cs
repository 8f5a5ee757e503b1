using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using CoreCs.Services;
using CoreCli;
using CoreCli.Log;
using VelveTo.Configurator;
using VelveTo.Configurator.TsTerminal;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.TsTerminal
{
    public interface ITsTerminalConfigurator : IConfigurator<ITsTerminal, CTsTerminal>
    {
    }
}

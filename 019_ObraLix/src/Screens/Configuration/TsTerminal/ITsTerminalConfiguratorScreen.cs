using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using CoreCli.Log;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.TsTerminal
{
    public interface ITsTerminalConfiguratorScreen : IConfiguratorScreen<ITsTerminal, CTsTerminal>
    {
    }
}

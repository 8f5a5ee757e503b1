using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.TsTerminal
{
    public interface ITsTerminalConfiguratorScreen : IConfiguratorScreen<ITsTerminal, CTsTerminal>
    {
    }
}

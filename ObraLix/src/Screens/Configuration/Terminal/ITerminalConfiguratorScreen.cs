using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Terminal;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.Terminal
{
    public interface ITerminalConfiguratorScreen : IConfiguratorScreen<ITerminal, CGkTerminal>
    {
    }
}

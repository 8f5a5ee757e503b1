using VelveTo.Configurator.Terminal;
using ObraLix.Models.Configuration.Common;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCli.Log;

namespace ObraLix.Models.Configuration.Terminal
{
    public interface ITerminalConfigurator : IConfigurator<ITerminal, CGkTerminal>
    {
    }
}

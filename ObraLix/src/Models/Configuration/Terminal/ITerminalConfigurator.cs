using ObraLix.Models.Configuration.Common;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Configuration.Terminal
{
    public interface ITerminalConfigurator : IConfigurator<ITerminal, CGkTerminal>
    {
    }
}

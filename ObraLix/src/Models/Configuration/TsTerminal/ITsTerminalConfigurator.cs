using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.TsTerminal
{
    public interface ITsTerminalConfigurator : IConfigurator<ITsTerminal, CTsTerminal>
    {
    }
}

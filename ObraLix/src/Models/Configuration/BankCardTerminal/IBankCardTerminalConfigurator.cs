using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.BankCardTerminal
{
    public interface IBankCardTerminalConfigurator : IConfigurator<IBankCardTerminal, CBankCardTerminal>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.BankCardTerminal
{
    public interface IBankCardTerminalScreen : ICheckableItemScreen<IBankCardTerminal, CBankCardTerminal>
    {
    }
}

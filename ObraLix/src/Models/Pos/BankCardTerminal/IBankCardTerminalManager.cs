using ObraLix.Screens.Navigation;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.BankCardTerminal
{
    public interface IBankCardTerminalManager : IManager<ObraLix.Models.Pos.BankCardTerminal.IBankCardTerminal, CoreCs.BaseTypes.CBankCardTerminal>
    {
    }
}

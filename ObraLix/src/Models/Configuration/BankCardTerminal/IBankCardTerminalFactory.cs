using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.BankCardTerminal
{
    public interface IBankCardTerminalFactory : IItemFactory<IBankCardTerminal, CBankCardTerminal, IGkConfigurator<CBankCardTerminal>>
    {
    }
}

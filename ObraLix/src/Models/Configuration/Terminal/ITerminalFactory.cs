using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.Terminal
{
    public interface ITerminalFactory : IItemFactory<ITerminal, CGkTerminal, IGkConfigurator<CGkTerminal>>
    {
    }
}

using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.TsTerminal
{
    public interface ITsTerminalFactory : IItemFactory<ITsTerminal, CTsTerminal, IGkConfigurator<CTsTerminal>>
    {
    }
}

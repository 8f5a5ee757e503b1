using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.Trade
{
    public interface ITradeFactory : IItemFactory<ITrade, CMisc, IGkConfigurator<CMisc>>
    {
    }
}

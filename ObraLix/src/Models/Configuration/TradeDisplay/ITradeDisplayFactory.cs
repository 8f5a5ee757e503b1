using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.TradeDisplay
{
    public interface ITradeDisplayFactory : IItemFactory<ITradeDisplay, CTradeDisplay, IGkConfigurator<CTradeDisplay>>
    {
    }
}

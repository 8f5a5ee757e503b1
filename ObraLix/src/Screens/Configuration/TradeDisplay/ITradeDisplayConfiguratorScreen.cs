using ObraLix.Models.Configuration.TradeDisplay;
using CoreCs.BaseTypes;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.TradeDisplay
{
    public interface ITradeDisplayConfiguratorScreen : IConfiguratorScreen<ITradeDisplay, CTradeDisplay>
    {
    }
}

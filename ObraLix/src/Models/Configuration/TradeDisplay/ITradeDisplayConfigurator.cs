using ObraLix.Models.Configuration.Common;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Configuration.TradeDisplay
{
    public interface ITradeDisplayConfigurator : IConfigurator<ITradeDisplay, CTradeDisplay>
    {
    }
}

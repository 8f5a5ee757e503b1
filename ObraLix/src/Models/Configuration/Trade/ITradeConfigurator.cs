using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Trade
{
    public interface ITradeConfigurator : IConfigurator<ITrade, CMisc>
    {
    }
}

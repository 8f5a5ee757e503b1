using VelveTo.Configurator.TradeDisplay;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.TradeDisplay.factories;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCli.Log;

namespace ObraLix.Models.Configuration.TradeDisplay
{
    public interface ITradeDisplayConfigurator : IConfigurator<ITradeDisplay, CTradeDisplay>
    {
    }
}

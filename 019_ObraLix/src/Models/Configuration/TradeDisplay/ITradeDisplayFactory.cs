using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.TradeDisplay.factories;
using Catel;
using CoreCs.BaseTypes;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.TradeDisplay
{
    public interface ITradeDisplayFactory : IItemFactory<ITradeDisplay, CTradeDisplay, IGkConfigurator<CTradeDisplay>>
    {
    }
}

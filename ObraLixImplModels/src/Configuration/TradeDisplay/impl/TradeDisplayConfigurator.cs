/*
 * Configurator for trade display items: it passes the gateway configurator, the trade display
 * factory, the dispatcher and the log to the generic base and installs a Num-based comparer for
 * CTradeDisplay items.
 */
using VelveTo.Configurator.TradeDisplay;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Models.Configuration.TradeDisplay.factories;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCli.Log;
using ObraLixImpl.Models.Configuration.Common.impl;


namespace ObraLixImpl.Models.Configuration.TradeDisplay.impl
{
    internal class TradeDisplayConfigurator : Configurator<ITradeDisplay, CTradeDisplay>, ITradeDisplayConfigurator
    {
		public TradeDisplayConfigurator( IGkConfigurator<CTradeDisplay> GkConfigurator, ITradeDisplayFactory ItemFactory,
			                             IDispatcherService DispatcherService, ILog Log ) : base( GkConfigurator, ItemFactory, DispatcherService, Log )
        {
			// Set after the base constructor, so this comparer replaces whatever the base
			// assigned.
			m_Comparer = new NumableComparer<CTradeDisplay>();
        }
    }
}

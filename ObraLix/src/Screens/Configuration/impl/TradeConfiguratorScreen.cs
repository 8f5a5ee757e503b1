/*
 * Trade configurator screen on the configurator access base. It keeps the trade configurator it is
 * given and exposes it through a read-only property.
 */
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Trade;
using ObraLix.Screens.Configuration.Common.impl;
using CoreCli.Log;


namespace ObraLix.Screens.Configuration.impl
{
	public class TradeConfiguratorScreen
		: ConfiguratorAccessScreenBase
		, ITradeConfiguratorScreen
	{
		public TradeConfiguratorScreen(ITradeConfigurator TradeConfigurator, ILog Log)
			: base(TradeConfigurator, UiScreens.screen_CONFIGURATOR_TRADECONFIGURATOR, Log)
		{
			// This runs after the base constructor, so it guarantees only that TradeConfigurator
			// is not null afterwards.
			Catel.Argument.IsNotNull("TradeConfigurator", TradeConfigurator);
			this.TradeConfigurator = TradeConfigurator;
		}
		//==========================================================================================
		// TradeConfigurator
		public ITradeConfigurator TradeConfigurator { get; private set; }
	}
}

/*
 * Trade display item screen that only passes the trade display configurator and its screen
 * identifier to the checkable-item base. All of its behaviour is inherited from that base.
 */
using VelveTo.Authorization;
using ObraLix.Models.Configuration.TradeDisplay;
using CoreCs.BaseTypes;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.TradeDisplay;
using CoreCli.Log;

namespace ObraLix.Screens.Configuration.impl
{
	public class TradeDisplayScreen
		: CheckableItemScreen<ITradeDisplay, CTradeDisplay>
		, ITradeDisplayScreen
	{
		public TradeDisplayScreen(ITradeDisplayConfigurator TradeDisplayConfigurator, ILog Log)
			: base(TradeDisplayConfigurator, UiScreens.screen_CONFIGURATOR_TRADEDISPLAY, Log)
		{
		}
	}
}

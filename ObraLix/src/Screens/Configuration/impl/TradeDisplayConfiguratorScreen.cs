/*
 * Trade display configurator screen. The generic configurator base covers the trade display items,
 * and this class supplies the screen identifier and opens the trade display window to edit one
 * item.
 */
using VelveTo.Authorization;
using ObraLix.Models.Configuration.TradeDisplay;
using CoreCs.BaseTypes;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.TradeDisplay;
using ObraLix.Screens.Navigation;
using CoreCli.Log;

namespace ObraLix.Screens.Configuration.impl
{
	public class TradeDisplayConfiguratorScreen
		: ConfiguratorScreen<ITradeDisplay, CTradeDisplay>
			, ITradeDisplayConfiguratorScreen
	{
		public TradeDisplayConfiguratorScreen(
			ITradeDisplayConfigurator TradeDisplayConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
			: base(TradeDisplayConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_TRADEDISPLAYCONFIGURATOR, Log)
		{
		}


		protected override CoreCli.Result OpenItemEditor(ITradeDisplay Item)
		{
			// Whatever the navigation call returns is passed back unchanged.
			return GasKitNavigation.Window.Cfg.TradeDisplay(Item);
		}
	}
}

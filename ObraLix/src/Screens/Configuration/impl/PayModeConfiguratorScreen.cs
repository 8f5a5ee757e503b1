/*
 * Pay mode configurator screen. It gives the generic configurator base the pay mode screen
 * identifier and opens the pay mode window when one item is to be edited.
 */
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.PayMode;
using ObraLix.Screens.Navigation;
using CoreCli.Log;

namespace ObraLix.Screens.Configuration.impl
{
	public class PayModeConfiguratorScreen
		: ConfiguratorScreen<IPayMode, CPayMode>
			, IPayModeConfiguratorScreen
	{
		public PayModeConfiguratorScreen(
			IPayModeConfigurator PayModeConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
			: base(PayModeConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_PAYMODECONFIGURATOR, Log)
		{
		}


		protected override CoreCli.Result OpenItemEditor(IPayMode Item)
		{
			// The navigation result is returned unchanged to the caller.
			return GasKitNavigation.Window.Cfg.PayMode(Item);
		}
	}
}

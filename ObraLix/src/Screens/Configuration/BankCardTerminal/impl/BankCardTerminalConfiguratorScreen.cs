/*
 * Configurator screen for bank card terminals. It runs on the generic ConfiguratorScreen with the
 * bank card terminal configurator, the navigation and its own screen id. Its one added behavior
 * opens the editor for a chosen item.
 */
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Catel.Data;
using CoreCli;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.BankCardTerminal.impl {
	public class BankCardTerminalConfiguratorScreen : ConfiguratorScreen<IBankCardTerminal, CBankCardTerminal>, IBankCardTerminalConfiguratorScreen {
		public BankCardTerminalConfiguratorScreen ( IBankCardTerminalConfigurator BankCardTerminalConfigurator,
		                                            IGasKitNavigation GasKitNavigation, ILog Log ) :
			base( BankCardTerminalConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_BANKCARDTERMINALCONFIGURATOR, Log ) {
		}

		/// <summary>
		/// The navigation call's Result goes back unchanged, so the base class sees what the editor
		/// window reports.
		/// </summary>
		protected override Result OpenItemEditor ( IBankCardTerminal Item ) {
			return GasKitNavigation.Window.Cfg.BankCardTerminal( Item );
		}
	}
}

/*
 * Terminal configurator screen. It is built on the generic ConfiguratorScreen with the terminal
 * configurator and the terminal configurator screen id.
 */
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Catel.Data;
using CoreCli;
using ObraLix.Models.Configuration.Terminal;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.Terminal.impl {
	public class TerminalConfiguratorScreen : ConfiguratorScreen<ITerminal, CGkTerminal>, ITerminalConfiguratorScreen {
		public TerminalConfiguratorScreen ( ITerminalConfigurator TerminalConfigurator, IGasKitNavigation GasKitNavigation, ILog Log ) :
			base( TerminalConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_TERMINALCONFIGURATOR, Log ) {
		}

		/// <summary>
		/// Opens the selected terminal's editor window through the navigation's configuration
		/// windows and returns that call's Result.
		/// </summary>
		protected override Result OpenItemEditor ( ITerminal Item ) {
			return GasKitNavigation.Window.Cfg.Terminal( Item );
		}
	}
}

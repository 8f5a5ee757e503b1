/*
 * Editor screen for a single terminal. It reuses ConfiguratorItemScreen with the terminal
 * configurator and its own screen id, and adds no behavior.
 */
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Terminal;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.Terminal.impl {
	public class TerminalEditorScreen : ConfiguratorItemScreen<ITerminal, CGkTerminal>, ITerminalEditorScreen {
		public TerminalEditorScreen ( ITerminalConfigurator TerminalConfigurator, ILog Log ) :
			base( TerminalConfigurator, UiScreens.screen_CONFIGURATOR_TERMINAL, Log ) {
		}
	}
}

/*
 * Binds the bank card terminal configurator to the generic checkable-item screen under a fixed
 * configurator screen id and adds no behaviour of its own.
 */
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.BankCardTerminal.impl {
	public class BankCardTerminalScreen : CheckableItemScreen<IBankCardTerminal, CBankCardTerminal>, IBankCardTerminalScreen {
		/// <summary>
		/// The configurator is passed to the base as its source, together with the screen id and
		/// the log.
		/// </summary>
		public BankCardTerminalScreen ( IBankCardTerminalConfigurator BankCardTerminalConfigurator, ILog Log ) :
			base( BankCardTerminalConfigurator, UiScreens.screen_CONFIGURATOR_BANKCARDTERMINAL, Log ) {
		}
	}
}

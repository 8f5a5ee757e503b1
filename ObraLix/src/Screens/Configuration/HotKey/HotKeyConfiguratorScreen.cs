/*
 * Hot key configurator screen. It passes the hot key configurator and its screen id to
 * ConfiguratorAccessScreenBase and adds nothing else.
 */
using VelveTo.Authorization;
using CoreCli.Log;
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.HotKey {
	public class HotKeyConfiguratorScreen : ConfiguratorAccessScreenBase, IHotKeyConfiguratorScreen {
		public HotKeyConfiguratorScreen ( IHotKeyConfigurator HotKeyConfigurator, ILog Log ) :
			base( HotKeyConfigurator, UiScreens.screen_CONFIGURATOR_HOTKEYCONFIGURATOR, Log ) {
		}
	}
}

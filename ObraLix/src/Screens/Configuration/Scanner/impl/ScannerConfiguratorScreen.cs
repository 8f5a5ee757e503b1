/*
 * Scanner configurator screen. The generic configurator base does the list work for scanner items,
 * and this class supplies its screen identifier and the way to edit one item, which is the scanner
 * window opened through navigation.
 */
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Scanner;
using CoreCs.BaseTypes;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Scanner;
using ObraLix.Screens.Navigation;
using CoreCli.Log;

namespace ObraLix.Screens.Configuration.Scanner.impl
{
	public class ScannerConfiguratorScreen
		: ConfiguratorScreen<IScanner, CScanner>
			, IScannerConfiguratorScreen
	{
		public ScannerConfiguratorScreen(
			IScannerConfigurator ScannerConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
			: base(ScannerConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_SCANNERCONFIGURATOR, Log)
		{
		}


		protected override CoreCli.Result OpenItemEditor(IScanner Item)
		{
			// The navigation result is returned unchanged, so a failure to open the editor reaches
			// the caller as is.
			return GasKitNavigation.Window.Cfg.Scanner(Item);
		}
	}
}

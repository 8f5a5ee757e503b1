/*
 * Scanner item screen built entirely on the checkable-item base. It passes the scanner
 * configurator and its screen identifier on and adds no behaviour of its own.
 */
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Scanner;
using CoreCli.Log;

namespace ObraLix.Screens.Configuration.Scanner.impl
{
	public class ScannerScreen
		: CheckableItemScreen<IScanner, CoreCs.BaseTypes.CScanner>
		, IScannerScreen
	{
		public ScannerScreen(IScannerConfigurator ScannerConfigurator, ILog Log) : base(ScannerConfigurator, UiScreens.screen_CONFIGURATOR_SCANNER, Log)
		{
		}
	}
}

/*
 * Connects the bank card terminal manager view to its view model through the shared navigation
 * handler base. An Enter trigger for opening a terminal is defined here.
 */
using CoreCli.Log;
using CoreCs.Builders;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.BankCardTerminal;
using ObraLix;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.BankCardTerminal;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
	class BankCardTerminalManagerHandler : GasKitNavigationHandler<BankCardTerminalManagerView, BankCardTerminalManagerViewModel>
	{
		public BankCardTerminalManagerHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
		{
		}

		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
		}

		private void RegisterOpenBankCardTerminalTrigger()
		{
			using (var builder = NewTriggerAdder("OpenBankCardTerminal")
				.ForHotKey(Keys.Enter)
				.WithNoHint()
				.Build())
			{
				// The trigger applies only while focus is inside the terminals list, so Enter
				// elsewhere in the view does not open a terminal.
				builder.WhenFocusWithin(View => View.BankCardTerminals);
				builder.DoCommand(Vm => Vm.OpenBankCardTerminal);
			}
		}
	}
}

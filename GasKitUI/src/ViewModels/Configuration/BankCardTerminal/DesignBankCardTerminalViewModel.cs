/*
 * Sample bank card terminal item for design-time binding: the constructor sets both comments and
 * the protocol to fixed values, while Params and both commands stay null.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using ObraLix.ViewModels.Configuration.BankCardTerminal;
using VelveTo.Common.Enums;
using CoreCs.Collections;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.BankCardTerminal {
	[ExcludeFromCodeCoverage]
	internal class DesignBankCardTerminalViewModel {
		public object Params { get; private set; }
		public DummyValue<string> ModuleComment { get; set; }
		public DummyValue<string> UserComment { get; set; }
		public DummyValue<TBankCardTerminalProtocols> Protocol { get; set; }
		public ICommand CheckConnection { get; private set; }
		public ICommand StopCheckingConnection { get; private set; }
		/// <summary>
		/// Never set in this class, so it reads false unless a binding writes it.
		/// </summary>
		public bool IsCheckRunning { get; set; }
		public DesignBankCardTerminalViewModel() {
			this.ModuleComment = new DummyValue<string>("Debug Module");
			this.UserComment = new DummyValue<string>("Комментарий");
			// The protocol shown for this item is fixed to BCTSberbank.
			this.Protocol = new DummyValue<TBankCardTerminalProtocols>(TBankCardTerminalProtocols.BCTSberbank);
		}
	}
}

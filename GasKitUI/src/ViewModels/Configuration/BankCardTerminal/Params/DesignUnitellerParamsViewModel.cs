/*
 * Design-time data for the Uniteller terminal parameter view: the constructor fills the IP editor
 * with sample text and the port editor with 777, leaving TerminalNumber null.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Configuration.BankCardTerminal;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params {
	[ExcludeFromCodeCoverage]
	internal class DesignUnitellerParamsViewModel {
		public DesignUnitellerParamsViewModel() {
			this.UnitellerIp = new DummyValueEditor<string>("SomePath");
			this.UnitellerPort = new DummyValueEditor<uint?>(777);
		}
		public DummyValueEditor<string> UnitellerIp { get; private set; }
		public DummyValueEditor<string> TerminalNumber { get; private set; }
		public DummyValueEditor<uint?> UnitellerPort { get; private set; }
	}
}

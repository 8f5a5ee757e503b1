/*
 * Design-time data for the demo terminal parameter view; the constructor assigns nothing, so
 * SuppressVisuals stays null.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Configuration.BankCardTerminal;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params {
	[ExcludeFromCodeCoverage]
	internal class DesignDemoParamsViewModel {
		public DesignDemoParamsViewModel() {
		}
		public DummyValueEditor<bool?> SuppressVisuals { get; private set; }
	}
}

/*
 * Design-time data for the Sberbank terminal parameter view: only LibraryPath gets a sample value,
 * while both bool? editors are never assigned and stay null.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Configuration.BankCardTerminal;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params {
	[ExcludeFromCodeCoverage]
	internal class DesignSberbankParamsViewModel {
		public DesignSberbankParamsViewModel() {
			this.LibraryPath = new DummyValueEditor<string>("SomePath");
		}
		public DummyValueEditor<string> LibraryPath { get; private set; }
		public DummyValueEditor<bool?> SetUseSetGUIHandlers { get; private set; }
		public DummyValueEditor<bool?> SetPassCardHashForStorno { get; private set; }
	}
}

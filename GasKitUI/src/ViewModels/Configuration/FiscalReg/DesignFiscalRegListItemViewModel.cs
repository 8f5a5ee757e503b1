/*
 * Design-time fiscal register list item: the constructor sets the id and number to 10 and a sample
 * module comment, leaving ComPortNumber and Protocol null.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FiscalReg;
using VelveTo.Configurator;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using CoreCs.BaseTypes;
namespace GasKitUI.ViewModels.Configuration.FiscalReg {
	[ExcludeFromCodeCoverage]
	internal class DesignFiscalRegListItemViewModel {
		public DesignFiscalRegListItemViewModel() {
			this.Id = new Id<CFiscalReg>(10);
			this.ModuleComment = "ModuleComment";
			// Num uses an editable value rather than a DummyValue, filled through its Value
			// initializer with number 10.
			this.Num = new DispatcherEditableValue<Num<CFiscalReg>>() {
				Value = new Num<CFiscalReg>(10)
			};
		}
		public Id<CFiscalReg> Id { get; set; }
		public IValue<Num<CFiscalReg>> Num { get; set; }
		public IValue<uint?> ComPortNumber { get; set; }
		public IValue<TFiscalRegProtocols?> Protocol { get; set; }
		public string ModuleComment { get; set; }
	}
}

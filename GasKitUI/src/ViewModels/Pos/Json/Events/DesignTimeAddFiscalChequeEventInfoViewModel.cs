/*
 * Supplies a cash-register receipt event with fixed values for the designer. It holds fiscal
 * register number 3 wrapped in DummyValue, a pay mode name, totals, a card number, a document
 * number, extra text, and one fiscal register state entry. All values are set once in the
 * constructor, and the private setters keep them read-only from outside.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Кассовый чек для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeAddFiscalChequeEventInfoViewModel {
		public DesignTimeAddFiscalChequeEventInfoViewModel() {
			FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(3));
			Cash = true;
			CardNumber = "21312312313";
			FiscalDocumentNumber = 2131231;
			PayModeName = new DummyValue<string>("Карта");
			CommonSum = 213;
			InpSum = 123;
			AdditionalInfo = "asdadsasdads";
			// FiscalRegState is a List with a single
			// DesignTimeFiscalRegStateSubEventInfoViewModel, so a view that iterates it shows one
			// register state row.
			FiscalRegState = new List<DesignTimeFiscalRegStateSubEventInfoViewModel> {new DesignTimeFiscalRegStateSubEventInfoViewModel()};
		}
		public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }
		public bool Cash { get; private set; }
		public int FiscalDocumentNumber { get; private set; }
		public IValue<string> PayModeName { get; private set; }
		public double CommonSum { get; private set; }
		public double InpSum { get; private set; }
		public string CardNumber { get; private set; }
		public string AdditionalInfo { get; private set; }
		public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }
	}
}

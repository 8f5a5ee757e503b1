/*
 * Supplies a cash withdrawal event with fixed values for the designer. It has the same shape as
 * the deposit model, with OutcomeSum in place of IncomeSum: register number 1 via DummyValue, a
 * document number, the sum, extra text, and one register state entry.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Выёмка денег для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeCashMoneyOutcomeEventInfoViewModel {
		public DesignTimeCashMoneyOutcomeEventInfoViewModel() {
			FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(1));
			DocumentNumber = 23131;
			// OutcomeSum is a double, so the amount is stored as a binary floating value, and
			// 234123.23 may not be held exactly.
			OutcomeSum = 234123.23;
			AdditionalInfo = "sadasdasda";
			FiscalRegState = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>
			                 {
			                 	new DesignTimeFiscalRegStateSubEventInfoViewModel()
			                 };
		}
		public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }
		public int DocumentNumber { get; private set; }
		public double OutcomeSum { get; private set; }
		public string AdditionalInfo { get; private set; }
		public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }
	}
}

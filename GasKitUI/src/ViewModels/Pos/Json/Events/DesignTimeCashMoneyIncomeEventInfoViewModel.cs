/*
 * Supplies a cash deposit event with fixed values for the designer: fiscal register number 1, a
 * document number, the deposited sum, extra text, and one fiscal register state entry. The
 * register number goes through DummyValue to match the IValue property type, while the plain
 * fields are assigned directly.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Внесение денег для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeCashMoneyIncomeEventInfoViewModel {
		public DesignTimeCashMoneyIncomeEventInfoViewModel() {
			FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(1));
			DocumentNumber = 23131;
			IncomeSum = 234123.23;
			AdditionalInfo = "sadasdasda";
			// A plain List holds this one entry. List does not raise collection change
			// notifications, so later edits to it would not reach a bound view.
			FiscalRegState = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>
			                 {
			                 	new DesignTimeFiscalRegStateSubEventInfoViewModel()
			                 };
		}
		public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }
		public int DocumentNumber { get; private set; }
		public double IncomeSum { get; private set; }
		public string AdditionalInfo { get; private set; }
		public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }
	}
}

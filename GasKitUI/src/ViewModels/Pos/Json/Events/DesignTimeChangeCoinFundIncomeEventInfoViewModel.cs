/*
 * Supplies a change-fund top-up event with fixed values for the designer. It holds register number
 * 1 wrapped in DummyValue, a document number, the added sum, extra text, and a list with one
 * fiscal register state entry. Every property is assigned in the constructor and read-only from
 * outside.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Пополнение фонда размена для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeChangeCoinFundIncomeEventInfoViewModel {
		public DesignTimeChangeCoinFundIncomeEventInfoViewModel() {
			FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(1));
			DocumentNumber = 23131;
			IncomeSum = 234123.23;
			AdditionalInfo = "sadasdasda";
			FiscalRegState = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>
			                 {
			                 	new DesignTimeFiscalRegStateSubEventInfoViewModel()
			                 };
		}
		public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }
		public int DocumentNumber { get; private set; }
		public double IncomeSum { get; private set; }
		public string AdditionalInfo { get; private set; }

		/// <summary>
		/// FiscalRegState shares its element type with the cash and receipt models, so the same row
		/// layout can present the register state for each of them.
		/// </summary>
		public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }
	}
}

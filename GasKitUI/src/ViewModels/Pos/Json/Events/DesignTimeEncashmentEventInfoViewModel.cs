/*
 * Supplies a cash collection event with fixed values for the designer. It holds register number 2
 * wrapped in DummyValue, a numeric document number, the collected sum, a text collection number,
 * extra text, and one fiscal register state entry.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Инкассация для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeEncashmentEventInfoViewModel {
		public DesignTimeEncashmentEventInfoViewModel() {
			FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(2));
			DocumentNumber = 2131;
			EncashmentSum = 2131.77;
			// Number is a string, unlike the int DocumentNumber, so it can carry letters and a
			// dash.
			Number = "KZ-2131";
			AdditionalInfo = "some info";
			FiscalRegState = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>
			                 {
			                 	new DesignTimeFiscalRegStateSubEventInfoViewModel()
			                 };
		}
		public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }
		public int DocumentNumber { get; private set; }
		public double EncashmentSum { get; private set; }
		public string Number { get; private set; }
		public string AdditionalInfo { get; private set; }
		public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }
	}
}

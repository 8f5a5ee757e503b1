using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Pos.BankCardTerminal;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Z-отчёт по банковской карте для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeBankCardTerminalZReportEventInfoViewModel {
		/// <summary>
		/// No values are assigned, so the terminal, day sum and comment are all null for every
		/// instance of this design model.
		/// </summary>
		public IBankCardTerminal BankCardTerminal { get; private set; }
		/// <summary>
		/// Because DaySum is nullable and never set, the view's empty-amount case is what appears
		/// in the designer.
		/// </summary>
		public double? DaySum { get; private set; }
		public string Comment { get; private set; }
	}
}

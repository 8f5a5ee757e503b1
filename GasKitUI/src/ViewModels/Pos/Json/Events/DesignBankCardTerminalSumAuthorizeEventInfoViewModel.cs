using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Models.Pos.PayMode;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Санкционировании суммы на терминале банковских карт для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignBankCardTerminalSumAuthorizeEventInfoViewModel {
		/// <summary>
		/// Each property stays null; the nullable Sum shows the layout for a missing amount rather
		/// than a zero.
		/// </summary>
		public IBankCardTerminal BankCardTerminal { get; private set; }
		public IPayMode PayMode { get; private set; }
		public double? Sum { get; private set; }
		public string CardNumber { get; private set; }
		public string TransactionId { get; private set; }
		public string AdditionalData { get; private set; }
	}
}

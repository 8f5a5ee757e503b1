using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.Value;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Приём купюр для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignBillAcceptEventInfoViewModel {
		/// <summary>
		/// Both nullable values are never assigned and stay null, so the currency code and rate
		/// fields render blank.
		/// </summary>
		public int? CurrencyCode { get; private set; }
		public double? Rate { get; private set; }
	}
}

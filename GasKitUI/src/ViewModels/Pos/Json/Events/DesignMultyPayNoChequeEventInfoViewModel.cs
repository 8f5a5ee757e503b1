using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Безчековая оплата для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignMultyPayNoChequeEventInfoViewModel {
		/// <summary>
		/// No bindable members, so a bound view shows only its fixed layout.
		/// </summary>
		public DesignMultyPayNoChequeEventInfoViewModel() {}
	}
}

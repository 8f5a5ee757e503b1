using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Фискальный чек без продажи для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignNoSaleFiscalChequeEventInfoViewModel {
		/// <summary>
		/// No bindable members, so a bound view shows only its fixed layout.
		/// </summary>
		public DesignNoSaleFiscalChequeEventInfoViewModel() {}
	}
}

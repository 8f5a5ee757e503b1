using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Сторнирование по бесчековой оплате для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignMultyPayStornoChequeEventInfoViewModel {
		/// <summary>
		/// No bindable members, so a bound view shows only its fixed layout.
		/// </summary>
		public DesignMultyPayStornoChequeEventInfoViewModel() {}
	}
}

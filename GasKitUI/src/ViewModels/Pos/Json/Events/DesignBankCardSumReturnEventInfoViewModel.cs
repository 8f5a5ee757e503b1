using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Возврат суммы по банковской карте для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignBankCardSumReturnEventInfoViewModel {
		/// <summary>
		/// This model has no bindable members, so a view bound to it at design time shows only its
		/// static layout and no sample values.
		/// </summary>
		public DesignBankCardSumReturnEventInfoViewModel() {}
	}
}

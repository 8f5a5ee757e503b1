using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Ошибка для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeErrorEventInfoViewModel {
		/// <summary>
		/// A sample code and short text to preview the error view.
		/// </summary>
		public DesignTimeErrorEventInfoViewModel() {
			Code = 1231;
			Text = "CRASH!";
		}
		public int Code { get; private set; }
		public string Text { get; private set; }
	}
}

using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Подтверждение для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeConfirmationEventInfoViewModel {
		/// <summary>
		/// Code, Answer and Text are sample values only. Answer is a plain int whose meaning is not
		/// defined here.
		/// </summary>
		public DesignTimeConfirmationEventInfoViewModel() {
			Code = 123;
			Answer = 1;
			Text = "Что по пошло не так";
		}
		public int Code { get; private set; }
		public int Answer { get; private set; }
		public string Text { get; private set; }
	}
}

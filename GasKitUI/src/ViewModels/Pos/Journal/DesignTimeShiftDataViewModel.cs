using System;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Journal {
	/// <summary>
	/// Модель вида представления информации о смене для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeShiftDataViewModel {
		/// <summary>
		/// Times are relative to the moment the designer builds the model. Start is ten days back
		/// and end nine days back, so the sample shift always lasts exactly one day.
		/// </summary>
		public DesignTimeShiftDataViewModel() {
			// For example, if built at 12:00 on day D, StartTime is 12:00 on D-10 and EndTime is
			// 12:00 on D-9. The shown dates change every time the preview reloads.
			StartTime = DateTime.Now.AddDays(-10);
			EndTime = DateTime.Now.AddDays(-9);
			Comment = "Смена 1";
		}
		/// <summary>
		/// Both times are nullable, but this model always sets them, so the empty-time layout is
		/// not previewed here.
		/// </summary>
		public DateTime? StartTime { get; private set; }
		public DateTime? EndTime { get; private set; }
		public string Comment { get; private set; }
	}
}

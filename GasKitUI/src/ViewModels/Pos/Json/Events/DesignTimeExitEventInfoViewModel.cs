using System;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Выход для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeExitEventInfoViewModel {
		/// <summary>
		/// Name and Version are plain strings shown as written, with no version parsing.
		/// </summary>
		public DesignTimeExitEventInfoViewModel() {
			Name = "GasKit";
			Version = "9.0";
		}
		public string Name { get; private set; }
		public string Version { get; private set; }
	}
}

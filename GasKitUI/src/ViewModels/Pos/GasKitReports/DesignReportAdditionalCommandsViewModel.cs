using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.GasKitReports
{
	/// <summary>
	/// Модель представления для UI-дизайнера для команд отчета GasKit
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal class DesignReportAdditionalCommandsViewModel
	{
		/// <summary>
		/// Конструктор.
		/// </summary>
		public DesignReportAdditionalCommandsViewModel()
		{
		}
	}
}

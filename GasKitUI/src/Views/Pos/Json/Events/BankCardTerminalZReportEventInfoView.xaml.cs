using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events
{
#region Info

	/// <summary>
	/// Информация о событии посейчас
	/// </summary>

#endregion

	// ReSharper disable RedundantExtendsListEntry
	[ViewModelType(typeof(BankCardTerminalZReportEventInfoViewModel))]
	public partial class BankCardTerminalZReportEventInfoView
	{
#region Constructors

		/// <summary>
		/// Инициализировать данные
		/// </summary>
		[ExcludeFromCodeCoverage]
		public BankCardTerminalZReportEventInfoView()
		{
			// Loads the XAML layout for the card terminal end-of-day report panel; named elements
			// stay null until this call has run.
			InitializeComponent();
		}

#endregion
	}
}

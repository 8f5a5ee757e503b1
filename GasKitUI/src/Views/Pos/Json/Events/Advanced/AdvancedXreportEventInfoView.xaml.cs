using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
#region Info

	/// <summary>
	/// Информация о событии посейчас
	/// </summary>

#endregion

	// ReSharper disable RedundantExtendsListEntry
	[ViewModelType(typeof(XreportEventInfoViewModel))]
	public partial class AdvancedXreportEventInfoView
	{
#region Constructors

		/// <summary>
		/// Инициализировать данные
		/// </summary>
		[ExcludeFromCodeCoverage]
		public AdvancedXreportEventInfoView()
		{
			// Loads the XAML layout for the interim report panel; named elements stay null until
			// this call has run.
			InitializeComponent();
		}

#endregion
	}
}

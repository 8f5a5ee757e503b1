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
	[ViewModelType(typeof(ShiftOutEventInfoViewModel))]
	public partial class AdvancedShiftOutEventInfoView
	{
#region Constructors

		/// <summary>
		/// Инициализировать данные
		/// </summary>
		[ExcludeFromCodeCoverage]
		public AdvancedShiftOutEventInfoView()
		{
			// Loads the XAML layout for the shift end panel; named elements are null until this
			// call has run. The view model comes from the attribute on the class.
			InitializeComponent();
		}

#endregion
	}
}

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
	[ViewModelType(typeof(ShiftOpeningEventInfoViewModel))]
	public partial class AdvancedShiftOpeningEventInfoView
	{
#region Constructors

		/// <summary>
		/// Инициализировать данные
		/// </summary>
		[ExcludeFromCodeCoverage]
		public AdvancedShiftOpeningEventInfoView()
		{
			// Loads the XAML layout, which must happen in the constructor before any named element
			// of the shift opening panel is used. The view model type is set by the attribute on
			// the class, not here.
			InitializeComponent();
		}

#endregion
	}
}

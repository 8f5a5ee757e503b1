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
	[ViewModelType(typeof(VolumeFuelFillingEventInfoViewModel))]
	public partial class AdvancedVolumeFuelFillingEventInfoView
	{
#region Constructors

		/// <summary>
		/// Инициализировать данные
		/// </summary>
		[ExcludeFromCodeCoverage]
		public AdvancedVolumeFuelFillingEventInfoView()
		{
			// Loads the XAML layout for filling by volume. The attribute ties this panel to its
			// own view model, separate from filling by amount.
			InitializeComponent();
		}

#endregion
	}
}

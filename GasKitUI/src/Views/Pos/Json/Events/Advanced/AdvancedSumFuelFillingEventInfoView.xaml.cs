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
	[ViewModelType(typeof(SumFuelFillingEventInfoViewModel))]
	public partial class AdvancedSumFuelFillingEventInfoView
	{
#region Constructors

		/// <summary>
		/// Инициализировать данные
		/// </summary>
		[ExcludeFromCodeCoverage]
		public AdvancedSumFuelFillingEventInfoView()
		{
			// Loads the XAML layout for filling by amount. The attribute ties this panel to its
			// own view model, separate from filling by volume.
			InitializeComponent();
		}

#endregion
	}
}

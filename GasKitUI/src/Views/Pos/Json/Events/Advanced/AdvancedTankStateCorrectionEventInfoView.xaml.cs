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
	[ViewModelType(typeof(TankStateCorrectionEventInfoViewModel))]
	public partial class AdvancedTankStateCorrectionEventInfoView
	{
#region Constructors

		/// <summary>
		/// Инициализировать данные
		/// </summary>
		[ExcludeFromCodeCoverage]
		public AdvancedTankStateCorrectionEventInfoView()
		{
			// Loads the XAML layout for the tank level correction panel; named elements stay null
			// until this call has run.
			InitializeComponent();
		}

#endregion
	}
}

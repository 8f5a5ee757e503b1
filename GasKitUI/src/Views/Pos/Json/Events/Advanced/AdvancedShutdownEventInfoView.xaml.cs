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
	[ViewModelType(typeof(ShutdownEventInfoViewModel))]
	public partial class AdvancedShutdownEventInfoView
	{
#region Constructors

		/// <summary>
		/// Инициализировать данные
		/// </summary>
		[ExcludeFromCodeCoverage]
		public AdvancedShutdownEventInfoView()
		{
			// Loads the XAML layout for the shutdown panel; named elements stay null until this
			// call has run.
			InitializeComponent();
		}

#endregion
	}
}

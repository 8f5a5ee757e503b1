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
	[ViewModelType(typeof(UnknownEventInfoViewModel))]
	public partial class AdvancedUnknownEventInfoView
	{
#region Constructors

		/// <summary>
		/// Инициализировать данные
		/// </summary>
		[ExcludeFromCodeCoverage]
		public AdvancedUnknownEventInfoView()
		{
			// Loads the XAML layout for events of unknown type, bound through the attribute to its
			// own view model.
			InitializeComponent();
		}

#endregion
	}
}

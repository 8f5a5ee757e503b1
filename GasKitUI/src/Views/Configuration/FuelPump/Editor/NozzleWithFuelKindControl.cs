/*
 * WPF code-behind tagged with NozzleWithFuelKindViewModel as its view model type, whose
 * constructor does nothing but build the control from its markup.
 */
namespace GasKitUI.Views.Configuration.FuelPump.Editor
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;

	using ObraLix.ViewModels.Configuration.FuelPump;

	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for NozzleWithFuelKindControl.xaml
	/// </summary>
	[ViewModelType(typeof(NozzleWithFuelKindViewModel))]
	public partial class NozzleWithFuelKindControl
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initialisation.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public NozzleWithFuelKindControl()
		{
			// Loads the XAML markup and creates its elements; without this call the control stays
			// empty.
			InitializeComponent();
		}
		#endregion
	}
}

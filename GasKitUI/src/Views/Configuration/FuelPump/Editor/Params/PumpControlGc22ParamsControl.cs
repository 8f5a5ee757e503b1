/*
 * WPF code-behind tagged with PumpControlGc22ParamsViewModel as its view model type, whose
 * constructor does nothing but build the control from its markup.
 */
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;

	using ObraLix.ViewModels.Configuration.FuelPump.Params;


	using LibCsBaseControls;
	/// <summary>
	/// Interaction logic for PumpControlGc22ParamsControl.xaml
	/// </summary>
	[ViewModelType(typeof(PumpControlGc22ParamsViewModel))]
	public partial class PumpControlGc22ParamsControl
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initialisation.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public PumpControlGc22ParamsControl()
		{
			// Loads the XAML markup and creates its elements; without this call the control stays
			// empty.
			InitializeComponent();
		}
		#endregion
	}
}

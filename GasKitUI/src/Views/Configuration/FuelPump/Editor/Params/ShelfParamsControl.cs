/*
 * WPF code-behind tagged with ShelfParamsViewModel as its view model type; its constructor only
 * builds the control from markup.
 */
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	using System.Windows;

	using ObraLix.ViewModels.Configuration.FuelPump.Params;

	using LibCsBaseControls;
	/// <summary>
	/// Interaction logic for ShelfParamsControl.xaml
	/// </summary>
	[ViewModelType(typeof(ShelfParamsViewModel))]
	public partial class ShelfParamsControl
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initialisation.
		/// </summary>
		public ShelfParamsControl()
		{
			// Loads the XAML markup and creates its elements; without this call the control stays
			// empty.
			InitializeComponent();
		}
		#endregion
	}
}

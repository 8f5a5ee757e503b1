/*
 * WPF code-behind tagged with CenstarParamsViewModel as its view model type; its constructor only
 * builds the control from markup.
 */
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	using System.Windows;

	using ObraLix.ViewModels.Configuration.FuelPump.Params;

	using LibCsBaseControls;
	/// <summary>
	/// Interaction logic for CenstarParamsControl.xaml
	/// </summary>
	[ViewModelType(typeof(CenstarParamsViewModel))]
	public partial class CenstarParamsControl
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initialisation.
		/// </summary>
		public CenstarParamsControl()
		{
			// Loads the XAML markup and creates its elements; without this call the control stays
			// empty.
			InitializeComponent();
		}
		#endregion
	}
}

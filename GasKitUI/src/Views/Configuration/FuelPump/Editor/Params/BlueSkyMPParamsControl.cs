/*
 * WPF code-behind tagged with BlueSkyMPParamsViewModel as its view model type, whose constructor
 * does nothing but build the control from its markup.
 */
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;

	using Catel.MVVM;

	using ObraLix.ViewModels.Configuration.FuelPump.Params;

	using LibCsBaseControls;
	/// <summary>
	/// Interaction logic for BlueSkyMPParamsControl.xaml
	/// </summary>
	[ViewModelType(typeof(BlueSkyMPParamsViewModel))]
	public partial class BlueSkyMPParamsControl
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initialisation.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public BlueSkyMPParamsControl()
		{
			// Loads the XAML markup and creates its elements; without this call the control stays
			// empty.
			InitializeComponent();
		}
		#endregion
	}
}

/*
 * WPF code-behind tagged with BlueSkyParamsViewModel as its view model type, whose constructor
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
	/// Interaction logic for BlueSkyParamsControl.xaml
	/// </summary>
	[ViewModelType(typeof(BlueSkyParamsViewModel))]
	public partial class BlueSkyParamsControl
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initialisation.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public BlueSkyParamsControl()
		{
			// Builds the element tree from the XAML; named elements stay null until this runs.
			InitializeComponent();
		}
		#endregion
	}
}

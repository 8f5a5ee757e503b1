/*
 * WPF code-behind tagged with S4DartParamsViewModel as its view model type, whose constructor does
 * nothing but build the control from its markup.
 */
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;

	using ObraLix.ViewModels.Configuration.FuelPump.Params;

	using LibCsBaseControls;
	/// <summary>
	/// Interaction logic for S4DartParamsControl.xaml
	/// </summary>
	[ViewModelType(typeof(S4DartParamsViewModel))]
	public partial class S4DartParamsControl
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initialisation.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public S4DartParamsControl()
		{
			// Builds the element tree from the XAML; named elements stay null until this runs.
			InitializeComponent();
		}
		#endregion
	}
}

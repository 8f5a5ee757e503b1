/*
 * Declares the code-behind of a WPF parameter control, marked with a ViewModelType attribute
 * naming SankiAztParamsViewModel, whose constructor only loads its markup.
 */
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;

	using ObraLix.ViewModels.Configuration.FuelPump.Params;

	using LibCsBaseControls;
	/// <summary>
	/// Interaction logic for SankiAztParamsContol.xaml
	/// </summary>
	[ViewModelType(typeof(SankiAztParamsViewModel))]
	public partial class SankiAztParamsContol
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initialisation.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public SankiAztParamsContol()
		{
			// Builds the control's content from its XAML, so named elements declared there exist
			// only after this call.
			InitializeComponent();
		}
		#endregion
	}
}

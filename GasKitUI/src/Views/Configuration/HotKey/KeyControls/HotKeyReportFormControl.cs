/*
 * WPF code-behind tagged with ReportFormHotKeyViewModel as its view model type, whose constructor
 * does nothing but build the control from its markup.
 */
namespace GasKitUI.Views.Configuration.HotKey.KeyControls
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;

	using ObraLix.ViewModels.Configuration.HotKey.KeyControls;

	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for HotKeyReportFormControl.xaml
	/// </summary>
	[ViewModelType(typeof(ReportFormHotKeyViewModel))]
	public partial class HotKeyReportFormControl
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initialisation.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public HotKeyReportFormControl()
		{
			// Builds the element tree from the XAML; named elements stay null until this runs.
			InitializeComponent();
		}
		#endregion
	}
}

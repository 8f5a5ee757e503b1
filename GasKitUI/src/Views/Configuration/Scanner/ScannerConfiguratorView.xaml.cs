/*
 * Code-behind for the scanner configurator view, linked to ScannerConfiguratorViewModel by its
 * attribute; its constructor only loads the XAML content, and it adds no other behaviour.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Helpers;
using LibCsBaseControls.Helpers.FocusHelper;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Configuration.Scanner;
namespace GasKitUI.Views.Configuration.Scanner
{
	/// <summary>
	/// Interaction logic for ScannerConfiguratorView.xaml
	/// </summary>
	[ViewModelType(typeof(ScannerConfiguratorViewModel))]
	public partial class ScannerConfiguratorView
	{
		#region Constructors and Destructors

		[ExcludeFromCodeCoverage]
		public ScannerConfiguratorView()
		{
			this.InitializeComponent();
		}

		#endregion
	}
}

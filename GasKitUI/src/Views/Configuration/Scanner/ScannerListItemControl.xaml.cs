/*
 * Code-behind for a scanner list-item control, linked to ScannerListItemViewModel by its
 * attribute; its constructor only loads the XAML layout.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using ObraLix.ViewModels.Configuration.PayMode;
using LibCsBaseControls;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.Scanner;

namespace GasKitUI.Views.Configuration.Scanner
{
	/// <summary>
	/// Interaction logic for ScannerListItemControl.xaml
	/// </summary>
	[ViewModelType(typeof(ScannerListItemViewModel))]
	public partial class ScannerListItemControl
	{
		[ExcludeFromCodeCoverage]
		public ScannerListItemControl()
		{
			this.InitializeComponent();
		}
	}
}

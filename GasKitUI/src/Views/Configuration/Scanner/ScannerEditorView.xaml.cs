/*
 * Code-behind for the scanner editor view, linked to ScannerEditorViewModel by its attribute; the
 * constructor only loads the XAML content, with no further logic.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels.Configuration.Scanner;
using ObraLix.ViewModels.Configuration.Scanner.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.Scanner
{
	/// <summary>
	/// Interaction logic for ScannerEditorView.xaml
	/// </summary>
	[ViewModelType(typeof(ScannerEditorViewModel))]
	public partial class ScannerEditorView
	{
		#region Constructors and Destructors

		[ExcludeFromCodeCoverage]
		public ScannerEditorView()
		{
			this.InitializeComponent();
		}
	}

	#endregion
}

/*
 * Code-behind for the terminal editor view, tied by attribute to TerminalEditorViewModel.
 */
namespace GasKitUI.Views.Configuration.Terminal
{
	using System.Diagnostics.CodeAnalysis;
	using LibCsBaseControls;

	[ViewModelType(typeof(ObraLix.ViewModels.Configuration.Terminal.TerminalEditorViewModel))]
	public partial class TerminalEditorView
	{
		[ExcludeFromCodeCoverage]
		public TerminalEditorView()
		{
			// Loads the XAML-defined content.
			InitializeComponent();
		}
	}
}

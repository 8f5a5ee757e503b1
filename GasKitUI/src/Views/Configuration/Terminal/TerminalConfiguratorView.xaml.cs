/*
 * Code-behind for the terminal configurator view, which names TerminalConfiguratorViewModel as its
 * view model type.
 */
namespace GasKitUI.Views.Configuration.Terminal
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using LibCsBaseControls;

	[ViewModelType(typeof(ObraLix.ViewModels.Configuration.Terminal.TerminalConfiguratorViewModel))]
	public partial class TerminalConfiguratorView
	{
		[ExcludeFromCodeCoverage]
		public TerminalConfiguratorView()
		{
			// Builds the element tree from the paired XAML markup.
			InitializeComponent();
		}
	}
}

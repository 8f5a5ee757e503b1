/*
 * Code-behind for a XAML control whose view model type is TerminalListItemViewModel; its
 * constructor, excluded from coverage, only loads the markup through InitializeComponent.
 */
#pragma warning disable 1591
#region

using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.Terminal;
using LibCsBaseControls;

#endregion

namespace GasKitUI.Views.Configuration.Terminal
{
	[ViewModelType(typeof (TerminalListItemViewModel))]
	public partial class TerminalListItemControl
	{
		[ExcludeFromCodeCoverage]
		public TerminalListItemControl()
		{
			InitializeComponent();
		}
	}
}
#pragma warning restore 1591

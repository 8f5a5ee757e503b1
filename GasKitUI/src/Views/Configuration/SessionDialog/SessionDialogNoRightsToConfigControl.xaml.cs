/*
 * Code-behind for a XAML control whose declared view model type is SessionDialogViewModel; its
 * coverage-excluded constructor only calls InitializeComponent to load the markup.
 */
#pragma warning disable 1591
#region

using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.SessionDialog;

#endregion

namespace GasKitUI.Views.Configuration.SessionDialog
{
	[ViewModelType(typeof(SessionDialogViewModel))]
	public partial class SessionDialogNoRightsToConfigControl
	{
		[ExcludeFromCodeCoverage]
		public SessionDialogNoRightsToConfigControl()
		{
			InitializeComponent();
		}
	}
}
#pragma warning restore 1591

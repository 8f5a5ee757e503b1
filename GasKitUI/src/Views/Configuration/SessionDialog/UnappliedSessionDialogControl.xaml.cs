/*
 * Code-behind for a XAML control whose view model type is UnappliedSessionDialogViewModel; the
 * coverage-excluded constructor only loads its markup.
 */
#pragma warning disable 1591
#region

using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.SessionDialog;

#endregion

namespace GasKitUI.Views.Configuration.SessionDialog
{
	[ViewModelType(typeof(UnappliedSessionDialogViewModel))]
	public partial class UnappliedSessionDialogControl
	{
		[ExcludeFromCodeCoverage]
		public UnappliedSessionDialogControl()
		{
			InitializeComponent();
		}
	}
}
#pragma warning restore 1591

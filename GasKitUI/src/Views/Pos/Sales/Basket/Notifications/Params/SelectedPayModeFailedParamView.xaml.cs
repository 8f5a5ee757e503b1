/*
 * Code-behind for a control that the ViewModelType attribute ties to
 * SelectedPayModeFailedParamViewModel; its constructor only builds the visual tree declared in the
 * matching XAML.
 */
using System.Windows;
using LibCsControls.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	[LibCsBaseControls.ViewModelType(typeof(SelectedPayModeFailedParamViewModel))]
	public partial class SelectedPayModeFailedParamView : LibCsBaseControls.Common.GkControl
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public SelectedPayModeFailedParamView()
		{
			InitializeComponent();
		}
	}
}

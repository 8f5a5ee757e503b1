/*
 * Code-behind for a control that the ViewModelType attribute pairs with
 * StornoChequePaymentParamViewModel; construction only loads the XAML-declared layout, and this
 * class adds no behaviour of its own.
 */
using System.Windows;
using LibCsMvvm.Helpers;
using LibCsControls.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	[LibCsBaseControls.ViewModelType(typeof(StornoChequePaymentParamViewModel))]
	public partial class StornoChequePaymentParamView : LibCsBaseControls.Common.GkControl
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public StornoChequePaymentParamView()
		{
			InitializeComponent();
		}
	}
}

/*
 * Control bound to PaymentIncomeViewModel through the ViewModelType attribute; the constructor
 * only loads the XAML layout it declares.
 */
using System.Windows;
using LibCsMvvm.Helpers;
using LibCsControls.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket;
namespace GasKitUI.Views.Pos.Sales.Basket
{
	[LibCsBaseControls.ViewModelType(typeof(PaymentIncomeViewModel))]
	public partial class PaymentControl : LibCsBaseControls.Common.GkUiElement
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public PaymentControl()
		{
			InitializeComponent();
		}
	}
}

/*
 * Control that the ViewModelType attribute binds to PayModeControlViewModel; its constructor only
 * builds the XAML-declared layout.
 */
using System.Windows;
using ObraLix.ViewModels.Pos.Sales.Basket;
namespace GasKitUI.Views.Pos.Sales.Basket
{
	[LibCsBaseControls.ViewModelType(typeof(PayModeControlViewModel))]
	public partial class PayModeControl : LibCsBaseControls.Common.GkControl
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public PayModeControl()
		{
			InitializeComponent();
		}
	}
}

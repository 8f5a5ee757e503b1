/*
 * Screen-level control bound to OnlineChequeParamsViewModel through the ViewModelType attribute;
 * the constructor only loads its XAML layout.
 */
using System.Windows;
using LibCsMvvm.Helpers;
using LibCsControls.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket;
namespace GasKitUI.Views.Pos.Sales.Basket
{
	[LibCsBaseControls.ViewModelType(typeof(OnlineChequeParamsViewModel))]
	public partial class OnlineChequeParamsView : LibCsBaseControls.Common.GkScreenControl
	{
		public OnlineChequeParamsView()
		{
			this.InitializeComponent();
		}
	}
}

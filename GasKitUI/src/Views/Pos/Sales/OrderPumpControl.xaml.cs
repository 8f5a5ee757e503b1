/*
 * Control bound to OrderPumpViewModel that adds one bindable property, SelectedPurchase, which
 * holds an IFuelPurchase.
 */
using System.Windows;
using System.Windows.Controls;
using LibCsMvvm.Helpers;
using ObraLix.Models.Pos.Sales;
using System.Windows.Media.Animation;
using ObraLix.ViewModels.Pos.Sales;
namespace GasKitUI.Views.Pos.Sales
{
	[LibCsBaseControls.ViewModelType(typeof(OrderPumpViewModel))]
	public partial class OrderPumpControl : LibCsBaseControls.Common.GkUiElement
	{
		/// <summary>
		/// The property is registered with a null default and no change callback, so setting it
		/// only stores the value for bindings and GetValue readers.
		/// </summary>
		public static readonly DependencyProperty SelectedPurchaseProperty = DependencyProperty.Register("SelectedPurchase", typeof(IFuelPurchase), typeof(OrderPumpControl), new PropertyMetadata(null));
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public OrderPumpControl()
		{
			InitializeComponent();
		}
		public IFuelPurchase SelectedPurchase
		{
			get { return (IFuelPurchase)GetValue(SelectedPurchaseProperty); }
			set { SetValue(SelectedPurchaseProperty, value); }
		}
	}
}

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for BreakedPumpingWithThresholdDiscountParamView.xaml
	/// </summary>
	[ViewModelType(typeof(BreakedPumpingWithThresholdDiscountParamViewModel))]
	public partial class BreakedPumpingWithThresholdDiscountParamView
	{
		[ExcludeFromCodeCoverage]
		public BreakedPumpingWithThresholdDiscountParamView()
		{
			InitializeComponent();
		}
	}
}

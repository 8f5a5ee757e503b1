namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for FuelBusinessSberbankOperationResultParamView.xaml
	/// </summary>
	[ViewModelType(typeof(FuelBusinessSberbankOperationResultParamViewModel))]
	public partial class FuelBusinessSberbankOperationResultParamView
	{
		[ExcludeFromCodeCoverage]
		public FuelBusinessSberbankOperationResultParamView()
		{
			InitializeComponent();
		}
	}
}

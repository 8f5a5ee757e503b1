namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for FuelBusinessSberbankOperationProgressParamView.xaml
	/// </summary>
	[ViewModelType(typeof(FuelBusinessSberbankOperationProgressParamViewModel))]
	public partial class FuelBusinessSberbankOperationProgressParamView
	{
		[ExcludeFromCodeCoverage]
		public FuelBusinessSberbankOperationProgressParamView()
		{
			InitializeComponent();
		}
	}
}

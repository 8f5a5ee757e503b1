namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for ForcedMarkedTaxFailedToAddParamView.xaml
	/// </summary>
	[ViewModelType(typeof(ForcedMarkedTaxFailedToAddParamViewModel))]
	public partial class ForcedMarkedTaxFailedToAddParamView
	{
		[ExcludeFromCodeCoverage]
		public ForcedMarkedTaxFailedToAddParamView()
		{
			InitializeComponent();
		}
	}
}

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for ForcedMarkedRequestParamView.xaml
	/// </summary>
	[ViewModelType(typeof(ForcedMarkedRequestParamViewModel))]
	public partial class ForcedMarkedRequestParamView
	{
		[ExcludeFromCodeCoverage]
		public ForcedMarkedRequestParamView()
		{
			InitializeComponent();
		}
	}
}

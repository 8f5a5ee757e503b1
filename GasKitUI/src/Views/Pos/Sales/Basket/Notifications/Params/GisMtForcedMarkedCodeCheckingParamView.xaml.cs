namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for GisMtForcedMarkedCodeCheckingParamView.xaml
	/// </summary>
	[ViewModelType(typeof(GisMtForcedMarkedCodeCheckingParamViewModel))]
	public partial class GisMtForcedMarkedCodeCheckingParamView
	{
		[ExcludeFromCodeCoverage]
		public GisMtForcedMarkedCodeCheckingParamView()
		{
			InitializeComponent();
		}
	}
}

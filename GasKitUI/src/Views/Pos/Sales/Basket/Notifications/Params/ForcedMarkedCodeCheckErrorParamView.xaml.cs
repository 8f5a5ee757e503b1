namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for ForcedMarkedCodeCheckErrorParamView.xaml
	/// </summary>
	[ViewModelType(typeof(ForcedMarkedCodeCheckErrorParamViewModel))]
	public partial class ForcedMarkedCodeCheckErrorParamView
	{
		[ExcludeFromCodeCoverage]
		public ForcedMarkedCodeCheckErrorParamView()
		{
			InitializeComponent();
		}
	}
}

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for CheckingForcedMarkedCodeParamView.xaml
	/// </summary>
	[ViewModelType(typeof(CheckingForcedMarkedCodeParamViewModel))]
	public partial class CheckingForcedMarkedCodeParamView
	{
		[ExcludeFromCodeCoverage]
		public CheckingForcedMarkedCodeParamView()
		{
			InitializeComponent();
		}
	}
}

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for BankCardAuthorizationProgressParamView.xaml
	/// </summary>
	[ViewModelType(typeof(BankCardAuthorizationProgressParamViewModel))]
	public partial class BankCardAuthorizationProgressParamView
	{
		[ExcludeFromCodeCoverage]
		public BankCardAuthorizationProgressParamView()
		{
			InitializeComponent();
		}
	}
}

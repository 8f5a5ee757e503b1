namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for BankCardAuthorizationResultParamView.xaml
	/// </summary>
	[ViewModelType(typeof(BankCardAuthorizationResultParamViewModel))]
	public partial class BankCardAuthorizationResultParamView
	{
		[ExcludeFromCodeCoverage]
		public BankCardAuthorizationResultParamView()
		{
			InitializeComponent();
		}
	}
}

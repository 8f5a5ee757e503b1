namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for BankCardConfirmPaymentsRemoveParamView.xaml
	/// </summary>
	[ViewModelType(typeof(BankCardConfirmPaymentsRemoveParamViewModel))]
	public partial class BankCardConfirmPaymentsRemoveParamView
	{
		[ExcludeFromCodeCoverage]
		public BankCardConfirmPaymentsRemoveParamView()
		{
			InitializeComponent();
		}
	}
}

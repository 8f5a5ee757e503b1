namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for CardReadingExpiredParamView.xaml
	/// </summary>
	[ViewModelType(typeof(CardReadingExpiredParamViewModel))]
	public partial class CardReadingExpiredParamView
	{
		[ExcludeFromCodeCoverage]
		public CardReadingExpiredParamView()
		{
			InitializeComponent();
		}
	}
}

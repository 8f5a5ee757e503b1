namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for ErrorOccuredWhileGisMtCheckParamView.xaml
	/// </summary>
	[ViewModelType(typeof(ErrorOccuredWhileGisMtCheckParamViewModel))]
	public partial class ErrorOccuredWhileGisMtCheckParamView
	{
		[ExcludeFromCodeCoverage]
		public ErrorOccuredWhileGisMtCheckParamView()
		{
			InitializeComponent();
		}
	}
}

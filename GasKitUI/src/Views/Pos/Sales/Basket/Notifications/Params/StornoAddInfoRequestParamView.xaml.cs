namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for StornoAddInfoRequestParamView.xaml
	/// </summary>
	[ViewModelType(typeof(StornoAddInfoRequestParamViewModel))]
	public partial class StornoAddInfoRequestParamView
	{
		[ExcludeFromCodeCoverage]
		public StornoAddInfoRequestParamView()
		{
			InitializeComponent();
		}
	}
}

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for LitreFundTerminalOperationProgressParamView.xaml
	/// </summary>
	[ViewModelType(typeof(LitreFundTerminalOperationProgressParamViewModel))]
	public partial class LitreFundTerminalOperationProgressParamView
	{
		[ExcludeFromCodeCoverage]
		public LitreFundTerminalOperationProgressParamView()
		{
			InitializeComponent();
		}
	}
}

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for PetrolPlusOperationProgressParamView.xaml
	/// </summary>
	[ViewModelType(typeof(PetrolPlusOperationProgressParamViewModel))]
	public partial class PetrolPlusOperationProgressParamView
	{
		[ExcludeFromCodeCoverage]
		public PetrolPlusOperationProgressParamView()
		{
			InitializeComponent();
		}
	}
}

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
	using System.Diagnostics.CodeAnalysis;
	using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
	using LibCsBaseControls;

	/// <summary>
	/// Interaction logic for PetrolPlusOperationResultParamView.xaml
	/// </summary>
	[ViewModelType(typeof(PetrolPlusOperationResultParamViewModel))]
	public partial class PetrolPlusOperationResultParamView
	{
		[ExcludeFromCodeCoverage]
		public PetrolPlusOperationResultParamView()
		{
			InitializeComponent();
		}
	}
}

namespace GasKitUI.Views.Pos.Sales.Basket.ActivePaymode
{
	using Catel.Windows.Controls;

	using LibCsBaseControls;

	using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode;

	/// <summary>
	/// Interaction logic for FuelFundCardControl.xaml
	/// </summary>
	[ViewModelType(typeof(FuelFundCardViewModel))]
	public partial class FuelFundCardControl
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the FuelFundCardControl class.
		/// </summary>
		public FuelFundCardControl()
		{
			InitializeComponent();
		}

		#endregion
	}
}

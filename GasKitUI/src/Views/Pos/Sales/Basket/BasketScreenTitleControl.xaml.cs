namespace GasKitUI.Views.Pos.Sales.Basket
{
	using LibCsBaseControls;

	using ObraLix.ViewModels.Pos.Sales.Basket;

	/// <summary>
	/// Interaction logic for BasketScreenTitleControl.xaml
	/// </summary>
	[ViewModelType(typeof(BasketScreenTitleViewModel))]
	public partial class BasketScreenTitleControl
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the BasketScreenTitleControl class.
		/// </summary>
		public BasketScreenTitleControl()
		{
			InitializeComponent();
		}

		#endregion
	}
}

namespace GasKitUI.Views.Pos.Sales.Basket
{
	using System.Diagnostics.CodeAnalysis;

	using LibCsBaseControls;

	using ObraLix.ViewModels.Pos.Sales;

	/// <summary>
	/// Interaction logic for GoodsRetailListItemControl.xaml
	/// </summary>
	[ViewModelType(typeof(GoodsPurchaseListItemViewModel))]
	public partial class GoodsRetailListItemControl
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GoodsRetailListItemControl class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public GoodsRetailListItemControl()
		{
			InitializeComponent();
		}

		#endregion
	}
}

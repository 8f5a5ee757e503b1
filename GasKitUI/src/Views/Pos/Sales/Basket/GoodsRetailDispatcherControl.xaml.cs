namespace GasKitUI.Views.Pos.Sales.Basket
{
	using System.Diagnostics.CodeAnalysis;

	using LibCsBaseControls;

	using ObraLix.ViewModels.Pos.Sales.Basket;

	/// <summary>
	/// Interaction logic for GoodsRetailDispatcherControl.xaml
	/// </summary>
	[ViewModelType(typeof(GoodsPurchaseDispatcherViewModel))]
	public partial class GoodsRetailDispatcherControl
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GoodsRetailDispatcherControl class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public GoodsRetailDispatcherControl()
		{
			InitializeComponent();
		}

		#endregion
	}
}

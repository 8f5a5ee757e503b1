/*
 * Code-behind for a XAML control paired with FuelPurchaseDispatcherViewModel, offering two
 * constructors: the parameterless one only loads the markup, while the other takes an existing
 * view model and uses it as the DataContext.
 */
namespace GasKitUI.Views.Pos.Sales.Basket
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows.Controls;
	using System.Windows.Interactivity;

	using LibCsBaseControls;
	using LibCsBaseControls.Common;

	using LibCsControls.ValidateableControls;

	using ObraLix.ViewModels.Pos.Sales.Basket;

	/// <summary>
	/// Interaction logic for FuelPurchaseDispatcherControl.xaml
	/// </summary>
	[ViewModelType(typeof(FuelPurchaseDispatcherViewModel))]
	public partial class FuelPurchaseDispatcherControl
	{

		public
		FuelPurchaseDispatcherControl(FuelPurchaseDispatcherViewModel ViewModel)
		{
			// Set before InitializeComponent so that loading the markup does not create a separate
			// view model alongside the one passed in.
			PreventViewModelCreation = true;
			InitializeComponent();
			// ViewModel here is the constructor parameter, which hides the inherited property of
			// the same name.
			DataContext = ViewModel;
		}

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the FuelPurchaseDispatcherControl class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public FuelPurchaseDispatcherControl()
		{
			InitializeComponent();
		}

		#endregion
	}
}

/*
 * Code-behind for the goods purchase dispatcher control; it only loads its XAML and declares
 * GoodsPurchaseDispatcherViewModel as its view model type.
 */
namespace GasKitUI.Views.Pos.Sales.Basket
{
	using System.Windows;
	using ObraLix.ViewModels.Pos.Sales.Basket;
	using LibCsBaseControls;
	#region

	using System.Diagnostics.CodeAnalysis;

	#endregion

	/// <summary>
	/// Логика взаимодействия для GoodsPurchaseDispatcherControl.xaml
	/// </summary>
	[ViewModelType(typeof(GoodsPurchaseDispatcherViewModel))]
	public partial class GoodsPurchaseDispatcherControl
	{
		#region Constructors
        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily", 
					Justification="Feel free to turn it off!")]
		[ExcludeFromCodeCoverage]
		public GoodsPurchaseDispatcherControl()
		{
			// Builds the control's elements from its XAML.
			InitializeComponent();
		}

		#endregion
	}
}

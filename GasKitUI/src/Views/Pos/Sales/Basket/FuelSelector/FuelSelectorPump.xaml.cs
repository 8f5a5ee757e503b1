/*
 * Code-behind for the pump control in the fuel selector; it only loads its XAML and is tagged with
 * FuelSelectorPumpViewModel.
 */
namespace GasKitUI.Views.Pos.Sales.Basket.FuelSelector
{
	using LibCsBaseControls;

	#region

	using System.Diagnostics.CodeAnalysis;

	#endregion

	/// <summary>
	/// Логика взаимодействия для FuelSelectorPumpControl.xaml
	/// </summary>
	[ViewModelType(typeof(ObraLix.ViewModels.Pos.Pumps.FuelSelectorPumpViewModel))]
	public partial class FuelSelectorPumpControl
	{
		#region Constructors

        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily", 
			Justification="Feel free to turn it off!")]
		[ExcludeFromCodeCoverage]
		public FuelSelectorPumpControl()
		{
			// Builds the control's elements from its XAML.
			InitializeComponent();
		}

		#endregion
	}
}

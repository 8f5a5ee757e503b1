/*
 * Code-behind for a Catel UserControl that its attribute binds to FuelKindReadOnlyViewModel; the
 * constructor only loads the markup.
 */
using LibCsBaseControls;
using Catel.Windows.Controls;
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.FuelPrices;
using LibCsServices.KeyboardNavigation;

namespace GasKitUI.Views.Pos.FuelPrices
{
	[ViewModelType(typeof(FuelKindReadOnlyViewModel))]
	public partial class DepartmentControl : UserControl
	{
		[ExcludeFromCodeCoverage]
		public DepartmentControl()
		{
			this.InitializeComponent();
		}

		
	}
}

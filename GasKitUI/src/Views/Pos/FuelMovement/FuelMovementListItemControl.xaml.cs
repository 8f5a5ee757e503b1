/*
 * Code-behind for one fuel-movement list item; the constructor only loads the markup, and the
 * attribute ties the control to FuelMovementListItemViewModel.
 */
using LibCsBaseControls;
using LibCsBaseControls.Common;
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.FuelMovement;

namespace GasKitUI.Views.Pos.FuelMovement
{
	[ViewModelType(typeof(FuelMovementListItemViewModel))]
	public partial class FuelMovementListItemControl : GkUiElement
	{
		[ExcludeFromCodeCoverage]
		public FuelMovementListItemControl()
		{
			this.InitializeComponent();
		}
	}
}

/*
 * Code-behind for the fuel-movement screen; it only loads its markup and, through the attribute,
 * names FuelMovementViewModel as its view-model type.
 */
using LibCsBaseControls;
using LibCsBaseControls.Common;
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.FuelMovement;

namespace GasKitUI.Views.Pos.FuelMovement
{
	[ViewModelType(typeof(FuelMovementViewModel))]
	public partial class FuelMovementView : GkScreenControl
	{
		[ExcludeFromCodeCoverage]
		public FuelMovementView()
		{
			this.InitializeComponent();
		}
	}
}

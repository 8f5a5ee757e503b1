/*
 * Declares a named grid type that is an empty GkDataGrid over ICurrentFuelPrice rows and adds
 * nothing to the base grid.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Pos.PayMode;
using LibCsControls;

namespace GasKitUI.Views.Pos.FuelPrices
{
	#region Non Static Classes
	[SuppressMessage("ReSharper", "UnusedMember.Global")]
	// ReSharper disable once UnusedType.Global
	[ExcludeFromCodeCoverage]
	internal class FuelPricesGrid: GkDataGrid<ICurrentFuelPrice>
	{
	}
	#endregion
}

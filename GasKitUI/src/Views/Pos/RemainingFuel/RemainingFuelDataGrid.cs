/*
 * A grid with rows typed as object, adding nothing to GkDataGrid.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsControls;

namespace GasKitUI.Views.Pos.RemainingFuel
{
    [ExcludeFromCodeCoverage]
    internal class RemainingFuelDataGrid : GkDataGrid<object>
    {
    }
}

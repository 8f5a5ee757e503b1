using System.Diagnostics.CodeAnalysis;
using LibCsControls;

namespace GasKitUI.Views.Pos.RemainingFuel
{
    /// <summary>
    /// DataGrid for current remaining fuel per tank measurement methods.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class CurrentRemainingFuelDataGrid : GkDataGrid<object> { }
}

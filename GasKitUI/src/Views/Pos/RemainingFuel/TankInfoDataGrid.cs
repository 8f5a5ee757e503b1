using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.RemainingFuel;
using LibCsControls;

namespace GasKitUI.Views.Pos.RemainingFuel
{
    /// <summary>
    /// DataGrid for tank data.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class TankInfoDataGrid : GkDataGrid<ITankInfo> { }
}

using System.Diagnostics.CodeAnalysis;
using LibCsControls;

namespace GasKitUI.Views.Pos.RemainingFuel
{
    /// <summary>
    /// DataGrid for technical info per tank.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class TankTechnicalInfoDataGrid : GkDataGrid<object> { }
}

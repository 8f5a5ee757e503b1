/*
 * Data grid typed for GoodsReturnDataContext rows, adding nothing to the base grid.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.GoodsReturn;
using LibCsControls;

namespace GasKitUI.Views.Pos.GoodsReturn
{
    [ExcludeFromCodeCoverage]
    internal class GoodsReturnDataGrid : GkDataGrid<GoodsReturnDataContext>
    {
    }
}

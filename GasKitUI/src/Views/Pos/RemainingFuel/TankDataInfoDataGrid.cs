/*
 * A grid whose rows are ITankDataInfo items. It only fixes GkDataGrid's item type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.RemainingFuel;
using LibCsControls;

namespace GasKitUI.Views.Pos.RemainingFuel
{
    [ExcludeFromCodeCoverage]
    internal class TankDataInfoDataGrid : GkDataGrid<ITankDataInfo>
    {
    }
}

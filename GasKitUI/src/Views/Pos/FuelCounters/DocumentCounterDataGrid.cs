/*
 * GkDataGrid typed to DocumentNozzleCounterData rows, adding no members of its own.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.FuelCounters;
using LibCsControls;


namespace GasKitUI.Views.Pos.FuelCounters
{
    [ExcludeFromCodeCoverage]
    class DocumentCounterDataGrid : GkDataGrid<DocumentNozzleCounterData>
    {

    }
}

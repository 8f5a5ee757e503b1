using System.Diagnostics.CodeAnalysis;
using LibCsControls;

namespace GasKitUI.Views.Pos.CashResults
{
    [ExcludeFromCodeCoverage]
    internal partial class CashResultsGrid : GkDataGrid<object>
    {
    }
}

/*
 * GkDataGrid over untyped Object rows that adds no members.
 */
using LibCsControls;
using System;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.FuelIncomes
{
    [ExcludeFromCodeCoverage]
    class FuelIncomeEditorGrid : GkDataGrid<Object>
    {

    }
}

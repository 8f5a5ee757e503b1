/*
 * Data grid typed to Correction12PurchaseDataContext rows. It adds nothing to GkDataGrid, so the
 * generic argument alone sets its row type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.FiscalRegs;
using LibCsControls;

namespace GasKitUI.Views.Pos.FiscalRegs
{
    [ExcludeFromCodeCoverage]
    class Correction12PurchasesDataGrid : GkDataGrid<Correction12PurchaseDataContext>
    {
        public Correction12PurchasesDataGrid()
        {
            
        }
    }
}

/*
 * Data grid typed to Correction12PaymentDataContext rows. It adds nothing to GkDataGrid, so the
 * generic argument alone sets its row type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.FiscalRegs;
using LibCsControls;

namespace GasKitUI.Views.Pos.FiscalRegs
{
    [ExcludeFromCodeCoverage]
    class Correction12PaymentsDataGrid : GkDataGrid<Correction12PaymentDataContext>
    {
        public Correction12PaymentsDataGrid()
        {
            
        }
    }
}

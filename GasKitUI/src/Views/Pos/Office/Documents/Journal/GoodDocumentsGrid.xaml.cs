/*
 * Data grid typed to IGoodDocumentInfo rows, used for the document journal. It adds nothing to
 * GkDataGrid.
 */
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data;
using LibCsControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Office.Documents.Journal
{
    [ExcludeFromCodeCoverage]
    public class GoodDocumentsGrid : GkDataGrid<IGoodDocumentInfo>
    {
        public GoodDocumentsGrid()
        {
        }
    }
}

/*
 * Internal data grid typed to InventoryGoodDocumentItemData rows, for inventory document items. It
 * adds nothing to GkDataGrid.
 */
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory;
using LibCsControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Office.Documents.Inventory
{
    [ExcludeFromCodeCoverage]
    class InventoryDocumentItemsDataGrid : GkDataGrid<InventoryGoodDocumentItemData>
    {
        public InventoryDocumentItemsDataGrid()
        {
        }
    }
}

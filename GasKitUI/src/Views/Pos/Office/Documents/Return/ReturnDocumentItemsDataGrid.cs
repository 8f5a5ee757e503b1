/*
 * Non-generic grid type for return-document item rows, closing GkDataGrid over
 * ReturnGoodDocumentItemData; it adds no members.
 */
namespace GasKitUI.Views.Pos.Office.Documents.Return
{
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return;

    using LibCsControls;

    [ExcludeFromCodeCoverage]
    internal class ReturnDocumentItemsDataGrid : GkDataGrid<ReturnGoodDocumentItemData>
    {
    }
}

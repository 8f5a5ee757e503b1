/*
 * Non-generic grid type for move-document item rows, closing GkDataGrid over
 * MoveGoodDocumentItemData with no added members.
 */
namespace GasKitUI.Views.Pos.Office.Documents.Move
{
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move;

    using LibCsControls;

    [ExcludeFromCodeCoverage]
    internal class MoveDocumentItemsDataGrid : GkDataGrid<MoveGoodDocumentItemData>
    {
    }
}

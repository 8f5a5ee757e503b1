/*
 * Non-generic grid type for reprice-document item rows: GkDataGrid closed over
 * RePriceGoodDocumentItemData, with nothing added.
 */
namespace GasKitUI.Views.Pos.Office.Documents.RePrice
{
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;

    using LibCsControls;

    [ExcludeFromCodeCoverage]
    internal class RePriceDocumentItemsDataGrid : GkDataGrid<RePriceGoodDocumentItemData>
    {
    }
}

/*
 * Non-generic grid type for goods-document lists, closing GkDataGrid over GoodDocumentData with
 * interface-typed document and item; it adds no members.
 */
namespace GasKitUI.Views.Pos.Office.Documents
{
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

    using LibCsControls;

    [ExcludeFromCodeCoverage]
    internal class DocumentsDataGrid : GkDataGrid<GoodDocumentData<IGoodDocument<IGoodDocumentItem>, IGoodDocumentItem>>
    {
    }
}

/*
 * Creates one typed document item from the document Id, the item Id and the source document. The
 * constraints require the item to be an IGoodDocumentItem and the source document to hold items of
 * type TGkItem.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryMovementDocuments;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories
{
    public interface IGoodDocumentItemFactory<TGoodDocumentItem, TGkItem, TGkDocument>
        where TGoodDocumentItem : class, IGoodDocumentItem
        where TGkItem : class, IGkGoodDocumentItem
        where TGkDocument : class, IGkGoodDocument<TGkItem>
    {
        TGoodDocumentItem Create(Id<CDocument> DocumentId, Id<CMisc> Id, TGkDocument GkDocument);
    }
}

using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories
{
    public interface IGoodDocumentFactory<TDocument, TDocumentItem, TGkItem, TGkDocument, TGkDocumentManager> : IListManagerItemFactory<TDocument, TGkDocument, CDocument, TGkDocumentManager>
        where TDocument : class, IGoodDocument<TDocumentItem> where TDocumentItem : class, IGoodDocumentItem where TGkItem : class, IGkGoodDocumentItem where TGkDocument : class, IGkGoodDocument<TGkItem> where TGkDocumentManager : class, IGkGoodDocumentManager<TGkDocument, TGkItem>
    {
    }
}

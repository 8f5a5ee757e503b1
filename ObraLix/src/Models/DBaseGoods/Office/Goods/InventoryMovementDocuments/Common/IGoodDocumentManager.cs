using CoreCli;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public interface IGoodDocumentManager<TDocument, TItem> : IDocumentManager<TDocument>
        where TDocument : class, IGoodDocument<TItem> where TItem : class, IGoodDocumentItem
    {
    }
}

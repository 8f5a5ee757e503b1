using CoreCli;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public interface IGoodDocumentManagerScreen<TDocument, TItem, TDocumentManager>
        where TDocument : class, IGoodDocument<TItem> where TItem : class, IGoodDocumentItem where TDocumentManager : IGoodDocumentManager<TDocument, TItem>
    {
        TDocumentManager DocumentManager { get; }

        Result OpenDocumentScreen(TDocument GoodDocument);
    }
}

using ObraLix.Screens.Navigation;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public interface IGoodDocumentEditorScreenTitle<TDocument, TItem>
        where TDocument : class, ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.IGoodDocument<TItem> where TItem : class, ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.IGoodDocumentItem
    {
        IGoodDocumentEditorScreen<TDocument, TItem> Screen { get; }
    }
}

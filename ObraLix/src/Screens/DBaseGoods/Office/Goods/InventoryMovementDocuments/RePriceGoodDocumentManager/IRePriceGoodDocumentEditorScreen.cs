using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePriceGoodDocumentManager
{
    public interface IRePriceGoodDocumentEditorScreen : IGoodDocumentEditorScreen<IRePriceGoodDocument, IRePriceGoodDocumentItem>
    {
    }
}

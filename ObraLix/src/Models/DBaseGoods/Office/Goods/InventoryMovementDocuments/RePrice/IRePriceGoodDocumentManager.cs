using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice
{
    public interface IRePriceGoodDocumentManager : IGoodDocumentManager<IRePriceGoodDocument, IRePriceGoodDocumentItem>
    {
    }
}

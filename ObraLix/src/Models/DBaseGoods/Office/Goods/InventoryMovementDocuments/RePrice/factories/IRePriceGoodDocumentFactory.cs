using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories
{
    public interface IRePriceGoodDocumentFactory : IGoodDocumentFactory<IRePriceGoodDocument, IRePriceGoodDocumentItem, IGkRepriceDocumentItem, IGkRepriceDocument, IGkRepriceDocumentManager>
    {
    }
}

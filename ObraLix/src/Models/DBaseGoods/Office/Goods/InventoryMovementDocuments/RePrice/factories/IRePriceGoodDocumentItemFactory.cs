
namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories
{
    public interface IRePriceGoodDocumentItemFactory
        : global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories.IGoodDocumentItemFactory<global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.IRePriceGoodDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkRepriceDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkRepriceDocument>
    {
    }
}

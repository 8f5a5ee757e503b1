
namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories
{
    public interface IReturnGoodDocumentItemFactory
        : global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories.IGoodDocumentItemFactory<global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.IReturnGoodDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkReturnDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkReturnDocument>
    {
    }
}

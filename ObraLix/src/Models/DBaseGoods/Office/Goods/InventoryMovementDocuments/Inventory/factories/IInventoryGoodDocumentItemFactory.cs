
namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories
{
    public interface IInventoryGoodDocumentItemFactory
        : global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories.IGoodDocumentItemFactory<global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.IInventoryGoodDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkInventDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkInventDocument>
    {
    }
}


namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories
{
    public interface IInventoryGoodDocumentItemFactory
    {
    }
}


namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories
{
    public interface ISupplyGoodDocumentItemFactory
    {
    }
}

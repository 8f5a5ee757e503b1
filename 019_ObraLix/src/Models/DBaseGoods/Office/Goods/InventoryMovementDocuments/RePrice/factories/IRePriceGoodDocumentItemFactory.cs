
namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories
{
    public interface IRePriceGoodDocumentItemFactory
    {
    }
}

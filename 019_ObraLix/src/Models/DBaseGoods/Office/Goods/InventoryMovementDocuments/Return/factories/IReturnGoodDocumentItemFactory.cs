
namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories
{
    public interface IReturnGoodDocumentItemFactory
    {
    }
}

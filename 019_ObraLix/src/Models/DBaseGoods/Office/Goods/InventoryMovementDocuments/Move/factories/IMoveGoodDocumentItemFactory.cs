
namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories
{
    public interface IMoveGoodDocumentItemFactory
    {
    }
}


namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories
{
    public interface IWriteOffGoodDocumentItemFactory
    {
    }
}

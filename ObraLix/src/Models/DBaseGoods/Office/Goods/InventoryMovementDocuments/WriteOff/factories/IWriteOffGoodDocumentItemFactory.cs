
namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories
{
    public interface IWriteOffGoodDocumentItemFactory
        : global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories.IGoodDocumentItemFactory<global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.IWriteOffGoodDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkDecomeDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkDecomeDocument>
    {
    }
}

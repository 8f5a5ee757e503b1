
namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories
{
    public interface IMoveGoodDocumentItemFactory
        : global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories.IGoodDocumentItemFactory<global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.IMoveGoodDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkTransferDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkTransferDocument>
    {
    }
}

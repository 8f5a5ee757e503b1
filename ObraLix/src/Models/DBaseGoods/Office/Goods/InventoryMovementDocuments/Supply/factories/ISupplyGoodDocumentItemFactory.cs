
namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories
{
    public interface ISupplyGoodDocumentItemFactory
        : global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories.IGoodDocumentItemFactory<global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.ISupplyGoodDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkIncomeDocumentItem, global::VelveTo.Office.Goods.InventoryMovementDocuments.IGkIncomeDocument>
    {
    }
}

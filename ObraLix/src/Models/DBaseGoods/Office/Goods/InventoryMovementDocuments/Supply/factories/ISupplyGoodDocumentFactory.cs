using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories
{
    public interface ISupplyGoodDocumentFactory : IGoodDocumentFactory<ISupplyGoodDocument, ISupplyGoodDocumentItem, IGkIncomeDocumentItem, IGkIncomeDocument, IGkIncomeDocumentManager>
    {
    }
}

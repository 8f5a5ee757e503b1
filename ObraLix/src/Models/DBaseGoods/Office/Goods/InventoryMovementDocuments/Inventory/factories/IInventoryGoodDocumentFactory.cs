using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories
{
    public interface IInventoryGoodDocumentFactory : IGoodDocumentFactory<IInventoryGoodDocument, IInventoryGoodDocumentItem, IGkInventDocumentItem, IGkInventDocument, IGkInventDocumentManager>
    {
    }
}

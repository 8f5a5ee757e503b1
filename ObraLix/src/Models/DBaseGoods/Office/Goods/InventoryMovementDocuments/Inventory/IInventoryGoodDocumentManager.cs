using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory
{
    public interface IInventoryGoodDocumentManager : IGoodDocumentManager<IInventoryGoodDocument, IInventoryGoodDocumentItem>
    {
    }
}

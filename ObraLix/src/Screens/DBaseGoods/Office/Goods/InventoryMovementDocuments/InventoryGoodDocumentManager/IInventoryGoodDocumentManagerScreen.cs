using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.InventoryGoodDocumentManager
{
    public interface IInventoryGoodDocumentManagerScreen : IGoodDocumentManagerScreen<IInventoryGoodDocument, IInventoryGoodDocumentItem, IInventoryGoodDocumentManager>
    {
    }
}

using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory
{
    public interface IInventoryGoodDocumentManager : IGoodDocumentManager<IInventoryGoodDocument, IInventoryGoodDocumentItem>
    {
    }
}

using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.InventoryGoodDocumentManager
{
    public interface IInventoryGoodDocumentEditorScreen : IGoodDocumentEditorScreen<IInventoryGoodDocument, IInventoryGoodDocumentItem>
    {
    }
}

using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.ReturnGoodDocumentManager
{
    public interface IReturnGoodDocumentEditorScreen : IGoodDocumentEditorScreen<IReturnGoodDocument, IReturnGoodDocumentItem>
    {
    }
}

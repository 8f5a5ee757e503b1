using CoreCli;
using CoreCli.Log;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using VelveTo.Authorization;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePriceGoodDocumentManager
{
    public interface IRePriceGoodDocumentManagerScreen : IGoodDocumentManagerScreen<IRePriceGoodDocument, IRePriceGoodDocumentItem, IRePriceGoodDocumentManager>
    {
    }
}

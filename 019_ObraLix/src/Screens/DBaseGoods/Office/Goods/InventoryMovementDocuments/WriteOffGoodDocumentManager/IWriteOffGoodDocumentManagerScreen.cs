using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOffGoodDocumentManager
{
    public interface IWriteOffGoodDocumentManagerScreen : IGoodDocumentManagerScreen<IWriteOffGoodDocument, IWriteOffGoodDocumentItem, IWriteOffGoodDocumentManager>
    {
    }
}

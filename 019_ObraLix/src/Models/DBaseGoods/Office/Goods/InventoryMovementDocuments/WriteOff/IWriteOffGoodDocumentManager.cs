using CoreCli.Log;
using CoreCs.Services;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories;
using LibCoreCli;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff
{
    public interface IWriteOffGoodDocumentManager : IGoodDocumentManager<IWriteOffGoodDocument, IWriteOffGoodDocumentItem>
    {
    }
}

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using CoreCs.Services;
using CoreCli.Log;
using Catel.Data;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move
{
    public interface IMoveGoodDocumentManager : IGoodDocumentManager<IMoveGoodDocument, IMoveGoodDocumentItem>
    {
    }
}

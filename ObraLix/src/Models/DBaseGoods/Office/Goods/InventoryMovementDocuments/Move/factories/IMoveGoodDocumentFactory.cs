using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories
{
    public interface IMoveGoodDocumentFactory : IGoodDocumentFactory<IMoveGoodDocument, IMoveGoodDocumentItem, IGkTransferDocumentItem, IGkTransferDocument, IGkTransferDocumentManager>
    {
    }
}

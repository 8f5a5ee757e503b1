using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories
{
    public interface IWriteOffGoodDocumentFactory : IGoodDocumentFactory<IWriteOffGoodDocument, IWriteOffGoodDocumentItem, IGkDecomeDocumentItem, IGkDecomeDocument, IGkDecomeDocumentManager>
    {
    }
}

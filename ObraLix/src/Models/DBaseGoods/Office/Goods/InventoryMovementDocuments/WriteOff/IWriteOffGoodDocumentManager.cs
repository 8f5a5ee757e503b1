using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff
{
    public interface IWriteOffGoodDocumentManager : IGoodDocumentManager<IWriteOffGoodDocument, IWriteOffGoodDocumentItem>
    {
    }
}

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return
{
    public interface IReturnGoodDocumentManager : IGoodDocumentManager<IReturnGoodDocument, IReturnGoodDocumentItem>
    {
    }
}

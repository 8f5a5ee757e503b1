using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories
{
    public interface IReturnGoodDocumentFactory : IGoodDocumentFactory<IReturnGoodDocument, IReturnGoodDocumentItem, IGkReturnDocumentItem, IGkReturnDocument, IGkReturnDocumentManager>
    {
    }
}

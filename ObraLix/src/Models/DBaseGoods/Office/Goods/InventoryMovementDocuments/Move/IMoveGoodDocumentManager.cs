using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move
{
    public interface IMoveGoodDocumentManager : IGoodDocumentManager<IMoveGoodDocument, IMoveGoodDocumentItem>
    {
    }
}

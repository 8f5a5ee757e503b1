using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply
{
    public interface ISupplyGoodDocumentManager : IGoodDocumentManager<ISupplyGoodDocument, ISupplyGoodDocumentItem>
    {
    }
}

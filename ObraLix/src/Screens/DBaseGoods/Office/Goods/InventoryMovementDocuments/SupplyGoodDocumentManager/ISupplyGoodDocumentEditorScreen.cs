using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.SupplyGoodDocumentManager
{
    public interface ISupplyGoodDocumentEditorScreen : IGoodDocumentEditorScreen<ISupplyGoodDocument, ISupplyGoodDocumentItem>
    {
    }
}

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.ReturnGoodDocumentManager
{
    public interface IReturnGoodDocumentEditorScreen : IGoodDocumentEditorScreen<IReturnGoodDocument, IReturnGoodDocumentItem>
    {
    }
}

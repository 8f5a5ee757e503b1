using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.MoveGoodDocumentManager
{
    public interface IMoveGoodDocumentEditorScreen : IGoodDocumentEditorScreen<IMoveGoodDocument, IMoveGoodDocumentItem>
    {
    }
}

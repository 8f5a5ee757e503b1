using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOffGoodDocumentManager
{
    public interface IWriteOffGoodDocumentEditorScreen : IGoodDocumentEditorScreen<IWriteOffGoodDocument, IWriteOffGoodDocumentItem>
    {
    }
}

/*
 * Title view model for write-off documents. It uses the plain base with no node list, so the
 * constructor takes only the title. It fixes the document and item types.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.WriteOff
{
    public class WriteOffGoodDocumentEditorScreenTitleViewModel : GoodDocumentEditorScreenTitleViewModel<IWriteOffGoodDocument, IWriteOffGoodDocumentItem>
    {
        public WriteOffGoodDocumentEditorScreenTitleViewModel(IGoodDocumentEditorScreenTitle<IWriteOffGoodDocument, IWriteOffGoodDocumentItem> Title)
            : base(Title) {}
    }
}

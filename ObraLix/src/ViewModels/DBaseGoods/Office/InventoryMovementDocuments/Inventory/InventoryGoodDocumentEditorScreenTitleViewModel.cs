/*
 * Title view model for inventory documents. It derives from the plain base, not the node variant,
 * so no node is mapped into Origin or Destination. It only fixes the document and item types.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory
{
    public class InventoryGoodDocumentEditorScreenTitleViewModel : GoodDocumentEditorScreenTitleViewModel<IInventoryGoodDocument, IInventoryGoodDocumentItem>
    {
        public InventoryGoodDocumentEditorScreenTitleViewModel(IGoodDocumentEditorScreenTitle<IInventoryGoodDocument, IInventoryGoodDocumentItem> Title)
            : base(Title) {}
    }
}

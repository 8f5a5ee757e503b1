/*
 * A screen title for the generic goods-document editor. It holds a reference to the editor screen,
 * typed by the same document and item parameters, so the title can be linked back to that screen.
 */
using LibCsServices.ScreenNavigation.impl;


namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public class GoodDocumentEditorScreenTitle<TDocument, TItem> : ScreenTitleBase, IGoodDocumentEditorScreenTitle<TDocument, TItem> where TDocument : class, ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.IGoodDocument<TItem> where TItem : class, ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.IGoodDocumentItem
    {
        public GoodDocumentEditorScreenTitle(IGoodDocumentEditorScreen<TDocument, TItem> Screen)
        {
            this.Screen = Screen;
        }

        public IGoodDocumentEditorScreen<TDocument, TItem> Screen { get; private set; }
    }
}

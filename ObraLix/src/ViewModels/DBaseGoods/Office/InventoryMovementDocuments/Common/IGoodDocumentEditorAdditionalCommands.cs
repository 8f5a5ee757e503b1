using CoreCli;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    public interface IGoodDocumentEditorAdditionalCommands<TDocument, TItem>
        where TDocument : class, IGoodDocument<TItem> where TItem : class, IGoodDocumentItem
    {
    }
}

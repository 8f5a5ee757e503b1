/*
 * Adds the document actions: open, remove, and a check whether removal is allowed, each returning
 * a Result.
 */
using CoreCli;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data
{
    public partial interface IGoodDocumentInfo
    {       
        Result OpenGoodsDocument();
        Result RemoveGoodsDocument();
        Result CanRemoveGoodsDocument();
    }

}

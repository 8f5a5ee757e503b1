/*
 * Manages goods documents of type TGoodDocument. It adds item-level operations to the base
 * document manager: creating and removing items, adding the goods of a department, changing the
 * owner, and setting the document number or comment.
 */
using CoreCs.BaseTypes;
using CoreCli;
using VelveTo.SalesManager;
using System.Collections.Generic;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkGoodDocumentManager<TGoodDocument, TItem> : IGkDocumentManager<TGoodDocument>
        where TGoodDocument : class, IGkGoodDocument<TItem>
        where TItem : class, IGkGoodDocumentItem
    {
        /// <summary>
        /// The new item id comes back through the out parameter alongside the Result.
        /// </summary>
        Result CreateNewDocumentItem(Id<CDocument> DocumentId, out Id<CMisc> NewItemId);
        Result RemoveDocumentItem(Id<CDocument> DocumentId, Id<CMisc> Id);
        /// <summary>
        /// NewItemList is a caller-supplied list of item ids, passed alongside the target
        /// department.
        /// </summary>
        Result AddGoodsByDepartment(Id<CDocument> DocumentId, Id<CDepartment> DepartmentId, List<Id<CMisc>> NewItemList);
        Result ChangeDocumentOwner(Id<CDocument> DocumentId, Id<CUserToken> NewOwner);
        Result SetGoodDocumentNumber(Id<CDocument> DocumentId, string Value);
        Result SetGoodDocumentComment(Id<CDocument> DocumentId, string Value);
    }
}

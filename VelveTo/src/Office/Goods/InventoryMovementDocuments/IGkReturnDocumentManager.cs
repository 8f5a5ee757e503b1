/*
 * Extends the generic goods document manager for return documents, adding setters that change one
 * document's node and date by its id.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkReturnDocumentManager : IGkGoodDocumentManager<IGkReturnDocument, IGkReturnDocumentItem>
    {
        Result SetNode(Id<CDocument> DocumentId, Num<COfficeGoodsNode> Value);
        Result SetDate(Id<CDocument> DocumentId, DateTime Value);
    }
}

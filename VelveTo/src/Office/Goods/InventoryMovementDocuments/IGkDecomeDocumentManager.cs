/*
 * Declares what can be changed on a decome document beyond the shared good-document manager: its
 * node and its date, each reporting a Result.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkDecomeDocumentManager : IGkGoodDocumentManager<IGkDecomeDocument, IGkDecomeDocumentItem>
    {
        #region -doc sets-
        Result SetNode(Id<CDocument> DocumentId, Num<COfficeGoodsNode> GoodsNode);
        Result SetDate(Id<CDocument> DocumentId, DateTime Date);
        #endregion
    }
}

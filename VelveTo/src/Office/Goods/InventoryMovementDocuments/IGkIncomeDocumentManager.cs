/*
 * Adds node and date setters for income documents to the generic manager; each setter addresses a
 * document by its id and returns a Result.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkIncomeDocumentManager : IGkGoodDocumentManager<IGkIncomeDocument, IGkIncomeDocumentItem>
    {
        Result SetNode(Id<CDocument> DocumentId, Num<COfficeGoodsNode> Value);
        Result SetDate(Id<CDocument> DocumentId, DateTime Value);
    }
}

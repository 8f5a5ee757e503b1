/*
 * Reprice documents add only a date setter to the generic manager, with no node setter as income
 * has.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkRepriceDocumentManager : IGkGoodDocumentManager<IGkRepriceDocument, IGkRepriceDocumentItem>
    {
        Result SetDate(Id<CDocument> DocumentId, DateTime Value);
    }
}

/*
 * Transfer documents add only a node setter to the generic manager; no date setter is declared,
 * unlike income and return.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkTransferDocumentManager : IGkGoodDocumentManager<IGkTransferDocument, IGkTransferDocumentItem>
    {
        Result SetNode(Id<CDocument> DocumentId, Num<COfficeGoodsNode> Value);
    }
}

using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkInventDocumentManager : IGkGoodDocumentManager<IGkInventDocument, IGkInventDocumentItem>
    {
    }
}

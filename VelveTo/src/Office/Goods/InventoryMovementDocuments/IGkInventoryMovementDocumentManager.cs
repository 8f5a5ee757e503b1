/*
 * Single access point to the six typed movement-document managers: decome, income, invent,
 * reprice, return and transfer.
 */
namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkInventoryMovementDocumentManager
    {
        IGkDecomeDocumentManager GetDecomeDocumentManager();
        IGkIncomeDocumentManager GetIncomeDocumentManager();
        IGkInventDocumentManager GetInventDocumentManager();
        IGkRepriceDocumentManager GetRepriceDocumentManager();
        IGkReturnDocumentManager GetReturnDocumentManager();
        IGkTransferDocumentManager GetTransferDocumentManager();
    }
}

// Release of the native objects that the office goods classes construct in their constructors.
using Selsavio.DBaseAgentGoods;

namespace VelveTo.Office.Goods.CompletedGoodsDocuments.impl
{
    unsafe partial class CCompletedGoodsDocumentManagerCli
    {
        private void Cleanup()
        {
            if (m_CompletedDoc != null)
            {
                m_CompletedDoc.Dispose();
                m_CompletedDoc = null;
            }
            if (m_CompletedGoodsDocuments != null)
            {
                Module1.DestroyCompletedGoodsDocumentsList(m_CompletedGoodsDocuments);
                Module1.delete(m_CompletedGoodsDocuments);
                m_CompletedGoodsDocuments = null;
            }
        }
    }
}

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CIncomeDocumentCli
    {
        private void ReleaseIncomeDocumentUnmanaged()
        {
            if (m_NativeDocument != null)
            {
                Module1.DestroyDocumentEditGoodsIncome(m_NativeDocument);
                Module1.delete(m_NativeDocument);
                m_NativeDocument = null;
            }
        }
    }
}

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CInventDocumentCli
    {
        private void ReleaseInventDocumentUnmanaged()
        {
            if (m_NativeDocument != null)
            {
                Module1.DestroyDocumentEditGoodsInvent(m_NativeDocument);
                Module1.delete(m_NativeDocument);
                m_NativeDocument = null;
            }
        }
    }
}

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CRepriceDocumentCli
    {
        private void ReleaseRepriceDocumentUnmanaged()
        {
            if (m_NativeDocument != null)
            {
                Module1.DestroyDocumentEditGoodsReprice(m_NativeDocument);
                Module1.delete(m_NativeDocument);
                m_NativeDocument = null;
            }
        }
    }
}

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CReturnDocumentCli
    {
        private void ReleaseReturnDocumentUnmanaged()
        {
            if (m_NativeDocument != null)
            {
                Module1.DestroyDocumentEditGoodsReturn(m_NativeDocument);
                Module1.delete(m_NativeDocument);
                m_NativeDocument = null;
            }
        }
    }
}

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CTransferDocumentCli
    {
        private void ReleaseTransferDocumentUnmanaged()
        {
            if (m_NativeDocument != null)
            {
                Module1.DestroyDocumentEditGoodsTransfer(m_NativeDocument);
                Module1.delete(m_NativeDocument);
                m_NativeDocument = null;
            }
        }
    }
}

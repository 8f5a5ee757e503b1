// Release of the native objects that the office goods classes construct in their constructors,
// through the deleting destructors that Module1 of the part holds (Module1.GoodsDictionaries.cs).
using Selsavio.DBaseAgentGoods;

namespace VelveTo.Office.Goods.GngSession.impl
{
    unsafe partial class CGngSessionManagerCli
    {
        private void DisposeManaged()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            m_GngSessionData = null;
            if (m_GngSession != null)
            {
                Module1.DestroyGngSession(m_GngSession, 1u);
                m_GngSession = null;
            }
        }
    }
}

namespace VelveTo.Office.Goods.GoodsImport
{
    unsafe partial class CGoodsImportCli
    {
        private void DisposeManaged()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            if (m_GoodsDictsImportDataHelper != null)
            {
                Module1.DestroyGoodsImportDataHelper(m_GoodsDictsImportDataHelper, 1u);
                m_GoodsDictsImportDataHelper = null;
            }
        }
    }
}

namespace VelveTo.Office.Goods.GoodsImport
{
    unsafe partial class CGoodsImportResultDataCli
    {
        private void OnDispose()
        {
            OnFinalize();
        }

        private void OnFinalize()
        {
            if (m_DBaseGoodsDictsImportResultStruct != null)
            {
                Module1.DestroyGoodsImportResult(m_DBaseGoodsDictsImportResultStruct, 1u);
                m_DBaseGoodsDictsImportResultStruct = null;
            }
        }
    }
}

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CDecomeDocumentCli
    {
        private void OnFinalize()
        {
            if (m_NativeDocument != null)
            {
                Module1.DestroyDocumentEditGoodsDecome(m_NativeDocument, 1u);
                m_NativeDocument = null;
            }
        }
    }
}

/*
 * Adapts the native goods documents list pointer into a managed good description list. The
 * constructor stores the pointer and passes the documents object obtained from it to the base. It
 * then builds a CGoodDescriptionDocumentCli over that object with a back reference to this list.
 * The document is released before base disposal.
 */
using System;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    internal partial class CGoodDescriptionListCli
        : CDescriptionDocumentListCli<IGkGoodDescriptionDocument, IGkGood, CoreCs.BaseTypes.COfficeGood>
         , IGkGoodDescriptionList
    {
        unsafe Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* m_DBaseDocGoods;
        CGoodDescriptionDocumentCli m_GoodCatalog;

        public unsafe CGoodDescriptionListCli(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* DBaseDocGoods, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CGoodCatalogManager"))
        {
            // Reported as false if setup throws part way, which makes the finally block dispose
            // the base before the exception leaves.
            bool fSucceeded = false;
            try
            {
                m_DBaseDocGoods = DBaseDocGoods;
                // Registration must precede the next line, which builds the document from the
                // registered manager.
                this.SetBaseDocumentsManager(Module1.DBaseDocGoodsListGetDocuments(DBaseDocGoods));
                m_GoodCatalog = new CGoodDescriptionDocumentCli(this.GetBaseDocumentsManager(), this, Log);
                fSucceeded = true;
            }
            finally { if (!fSucceeded) base.Dispose(true); }
        }

        public unsafe Selsavio.DBaseAgentGoods.IDBaseDocGoodsList* GetDBaseDocGoodsManager()
        {
            return m_DBaseDocGoods;
        }

        // VelveTo.Common.impl.CDocumentBaseCli
        protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
        {
            // The single document owned by this list; null after Dispose.
            return m_GoodCatalog;
        }

        // IDisposable
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool fDisposing)
        {
            // In either branch the document goes first, and the finally block ensures base
            // disposal still happens if that throws.
            if (fDisposing)
            {
                try
                {
                    // The field is cleared so a repeated Dispose does not release the document
                    // twice.
                    if (m_GoodCatalog != null) { m_GoodCatalog.Dispose(); m_GoodCatalog = null; }
                }
                finally { base.Dispose(true); }
            }
            else
            {
                try
                {
                    if (m_GoodCatalog != null) { m_GoodCatalog.Dispose(); m_GoodCatalog = null; }
                }
                finally { base.Dispose(false); }
            }
        }
    }
}

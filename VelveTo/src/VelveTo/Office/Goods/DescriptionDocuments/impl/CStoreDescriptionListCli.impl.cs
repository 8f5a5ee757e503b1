/*
 * Exposes a native store nodes documents pointer as a managed store description list. Construction
 * keeps the pointer, gives its documents object to the base, and creates one
 * CStoreDescriptionDocumentCli sharing that object and linked back to this list. GetDocumentBase
 * returns that document. Dispose frees it and then always reaches the base.
 */
using System;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    internal partial class CStoreDescriptionListCli
        : CDescriptionDocumentListCli<IGkStoreDescriptionDocument, IGkStore, CoreCs.BaseTypes.COfficeStore>
         , IGkStoreDescriptionList
    {
        unsafe Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* m_DBaseDocNodesAzs;
        CStoreDescriptionDocumentCli m_StoreCatalog;

        public unsafe CStoreDescriptionListCli(Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* DBaseDocNodesAzs, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CStoreCatalogManager"))
        {
            // Becomes true only at the end; any earlier exception leads to base disposal in the
            // finally block and then continues upward.
            bool fSucceeded = false;
            try
            {
                m_DBaseDocNodesAzs = DBaseDocNodesAzs;
                // Order matters: the following line passes GetBaseDocumentsManager's result to the
                // document.
                this.SetBaseDocumentsManager(Module1.DBaseDocNodesAzsGetDocuments(DBaseDocNodesAzs));
                m_StoreCatalog = new CStoreDescriptionDocumentCli(this.GetBaseDocumentsManager(), this, Log);
                fSucceeded = true;
            }
            finally { if (!fSucceeded) base.Dispose(true); }
        }

        public unsafe Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs* GetDBaseDocNodesAzsManager()
        {
            return m_DBaseDocNodesAzs;
        }

        // VelveTo.Common.impl.CDocumentBaseCli
        protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
        {
            // Null after disposal.
            return m_StoreCatalog;
        }

        // IDisposable
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool fDisposing)
        {
            // Releasing the document inside try keeps base.Dispose in the finally block, so it
            // runs with the same flag even on failure.
            if (fDisposing)
            {
                try
                {
                    // Clearing the reference lets repeated Dispose calls pass over the document.
                    if (m_StoreCatalog != null) { m_StoreCatalog.Dispose(); m_StoreCatalog = null; }
                }
                finally { base.Dispose(true); }
            }
            else
            {
                try
                {
                    if (m_StoreCatalog != null) { m_StoreCatalog.Dispose(); m_StoreCatalog = null; }
                }
                finally { base.Dispose(false); }
            }
        }
    }
}

/*
 * Presents a native supplier nodes documents pointer as a managed supplier description list. The
 * constructor records the pointer and registers its documents object with the base. It then builds
 * a CSupplierDescriptionDocumentCli that uses that object and refers back to this list. Dispose
 * releases that document and, from a finally block, the base, passing the same disposing flag.
 */
using System;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    internal partial class CSupplierDescriptionListCli
        : CDescriptionDocumentListCli<IGkSupplierDescriptionDocument, IGkSupplier, CoreCs.BaseTypes.COfficeSupplier>
         , IGkSupplierDescriptionList
    {
        unsafe Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* m_DBaseDocNodesSupplier;
        CSupplierDescriptionDocumentCli m_SupplierCatalog;

        public unsafe CSupplierDescriptionListCli(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* DBaseDocNodesSupplier, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CSupplierCatalogManager"))
        {
            // If SetBaseDocumentsManager or the document constructor throws, this stays false, the
            // base is disposed in the finally block, and the exception still propagates.
            bool fSucceeded = false;
            try
            {
                m_DBaseDocNodesSupplier = DBaseDocNodesSupplier;
                // The document created next depends on this registration, so these two lines
                // cannot swap places.
                this.SetBaseDocumentsManager(Module1.DBaseDocNodesSupplierGetDocuments(DBaseDocNodesSupplier));
                m_SupplierCatalog = new CSupplierDescriptionDocumentCli(this.GetBaseDocumentsManager(), this, Log);
                fSucceeded = true;
            }
            finally { if (!fSucceeded) base.Dispose(true); }
        }

        public unsafe Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier* GetDBaseDocNodesSupplierManager()
        {
            return m_DBaseDocNodesSupplier;
        }

        // VelveTo.Common.impl.CDocumentBaseCli
        protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
        {
            // Hands out the document made in the constructor, or null after Dispose.
            return m_SupplierCatalog;
        }

        // IDisposable
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool fDisposing)
        {
            // The two branches differ only in the flag forwarded to the base; each releases the
            // document before the base.
            if (fDisposing)
            {
                try
                {
                    // Nulling the field keeps a second Dispose from touching the document again.
                    if (m_SupplierCatalog != null) { m_SupplierCatalog.Dispose(); m_SupplierCatalog = null; }
                }
                finally { base.Dispose(true); }
            }
            else
            {
                try
                {
                    if (m_SupplierCatalog != null) { m_SupplierCatalog.Dispose(); m_SupplierCatalog = null; }
                }
                finally { base.Dispose(false); }
            }
        }
    }
}

/*
 * Wraps a native warehouse nodes documents pointer as a managed warehouse description list. The
 * constructor saves the pointer, passes the documents object derived from it to the base, and
 * creates one CWarehouseDescriptionDocumentCli. That document shares the documents object and
 * holds this list as its owner. GetDocumentBase returns it, and disposal releases it before the
 * base.
 */
using System;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    internal partial class CWarehouseDescriptionListCli
        : CDescriptionDocumentListCli<IGkWarehouseDescriptionDocument, IGkWarehouse, CoreCs.BaseTypes.COfficeWarehouse>
         , IGkWarehouseDescriptionList
    {
        unsafe Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* m_DBaseDocNodesWarehouse;
        CWarehouseDescriptionDocumentCli m_WarehouseCatalog;

        public unsafe CWarehouseDescriptionListCli(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* DBaseDocNodesWarehouse, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CWarehouseCatalogManager"))
        {
            // Guards the constructor: base disposal in the finally block runs only when setup did
            // not reach the end, and the exception is rethrown automatically.
            bool fSucceeded = false;
            try
            {
                m_DBaseDocNodesWarehouse = DBaseDocNodesWarehouse;
                // The documents manager must be registered before the document is built, since the
                // document is given GetBaseDocumentsManager's result.
                this.SetBaseDocumentsManager(Module1.DBaseDocNodesWarehouseGetDocuments(DBaseDocNodesWarehouse));
                m_WarehouseCatalog = new CWarehouseDescriptionDocumentCli(this.GetBaseDocumentsManager(), this, Log);
                fSucceeded = true;
            }
            finally { if (!fSucceeded) base.Dispose(true); }
        }

        public unsafe Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse* GetDBaseDocNodesWarehouseManager()
        {
            return m_DBaseDocNodesWarehouse;
        }

        // VelveTo.Common.impl.CDocumentBaseCli
        protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
        {
            // Null once the list has been disposed.
            return m_WarehouseCatalog;
        }

        // IDisposable
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool fDisposing)
        {
            // Document released first; the finally block still passes the disposing flag to the
            // base if that release throws.
            if (fDisposing)
            {
                try
                {
                    // Clearing the field makes Dispose safe to call again on this path.
                    if (m_WarehouseCatalog != null) { m_WarehouseCatalog.Dispose(); m_WarehouseCatalog = null; }
                }
                finally { base.Dispose(true); }
            }
            else
            {
                try
                {
                    if (m_WarehouseCatalog != null) { m_WarehouseCatalog.Dispose(); m_WarehouseCatalog = null; }
                }
                finally { base.Dispose(false); }
            }
        }
    }
}

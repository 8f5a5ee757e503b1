/*
 * Turns a native units documents pointer into a managed measure unit description list. The pointer
 * is kept, and the documents object derived from it becomes the base's documents manager. A
 * CMeasureUnitDescriptionDocumentCli is built over that manager with this list as its owner.
 * GetDocumentBase exposes that document until Dispose releases it ahead of the base.
 */
using System;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    internal partial class CMeasureUnitDescriptionListCli
        : CDescriptionDocumentListCli<IGkMeasureUnitDescriptionDocument, IGkMeasureUnit, CoreCs.BaseTypes.COfficeMeasureUnit>
         , IGkMeasureUnitDescriptionList
    {
        unsafe Selsavio.DBaseAgentGoods.IDBaseDocUnits* m_DBaseDocUnits;
        CMeasureUnitDescriptionDocumentCli m_MeasureUnitCatalog;

        public unsafe CMeasureUnitDescriptionListCli(Selsavio.DBaseAgentGoods.IDBaseDocUnits* DBaseDocUnits, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CMeasureUnitCatalogManager"))
        {
            // The flag lets the finally block tell a failed construction from a finished one. Only
            // a failure triggers base disposal, and the exception is not swallowed.
            bool fSucceeded = false;
            try
            {
                m_DBaseDocUnits = DBaseDocUnits;
                // Has to run before the document is created, because the document reads the
                // manager back through GetBaseDocumentsManager.
                this.SetBaseDocumentsManager(Module1.DBaseDocUnitsGetDocuments(DBaseDocUnits));
                m_MeasureUnitCatalog = new CMeasureUnitDescriptionDocumentCli(this.GetBaseDocumentsManager(), this, Log);
                fSucceeded = true;
            }
            finally { if (!fSucceeded) base.Dispose(true); }
        }

        public unsafe Selsavio.DBaseAgentGoods.IDBaseDocUnits* GetDBaseDocUnitsManager()
        {
            return m_DBaseDocUnits;
        }

        // VelveTo.Common.impl.CDocumentBaseCli
        protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
        {
            // Becomes null once Dispose has released the document.
            return m_MeasureUnitCatalog;
        }

        // IDisposable
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool fDisposing)
        {
            // Whichever flag arrives, the document is released first and the base then receives
            // that same flag from a finally block.
            if (fDisposing)
            {
                try
                {
                    // After this a repeated Dispose call skips the document.
                    if (m_MeasureUnitCatalog != null) { m_MeasureUnitCatalog.Dispose(); m_MeasureUnitCatalog = null; }
                }
                finally { base.Dispose(true); }
            }
            else
            {
                try
                {
                    if (m_MeasureUnitCatalog != null) { m_MeasureUnitCatalog.Dispose(); m_MeasureUnitCatalog = null; }
                }
                finally { base.Dispose(false); }
            }
        }
    }
}

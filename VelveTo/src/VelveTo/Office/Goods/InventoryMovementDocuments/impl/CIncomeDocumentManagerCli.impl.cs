/*
 * Manages CIncomeDocumentCli over a native IDBaseDocEditGoodsIncome pointer. Construction stores
 * the pointer, registers the documents object obtained from it with the CGoodDocumentManagerCli
 * base, and builds the one document with a back reference to this manager. GetDocumentBase returns
 * it, and Dispose releases it before the base.
 */
namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    internal partial class CIncomeDocumentManagerCli
        : CGoodDocumentManagerCli<IGkIncomeDocument, IGkIncomeDocumentItem>
         , IGkIncomeDocumentManager
    {
        unsafe Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* m_DBaseNativeManager;
        CIncomeDocumentCli m_Document;
        public unsafe CIncomeDocumentManagerCli(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* DBaseNativeManager, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CIncomeDocumentManagerCli"))
        {
            // Stays false when setup throws, so the finally block disposes the base while the
            // exception continues outward.
            bool fSucceeded = false;
            try
            {
                m_DBaseNativeManager = DBaseNativeManager;
                // Has to precede document creation, because the document takes the manager read
                // back by GetBaseDocumentsManager.
                this.SetBaseDocumentsManager(Module1.DBaseDocEditGoodsIncomeGetDocuments(DBaseNativeManager));
                m_Document = new CIncomeDocumentCli(this.GetBaseDocumentsManager(), this, Log);
                fSucceeded = true;
            }
            finally { if (!fSucceeded) base.Dispose(true); }
        }

        public unsafe Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome* GetDBaseNativeManager() {
            return m_DBaseNativeManager;
        }

        // VelveTo.Common.impl.CDocumentBaseCli
        protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
        {
            // Null once Dispose has run.
            return m_Document;
        }

        // IDisposable
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool fDisposing)
        {
            // The document is released in try and the base in finally with the same flag, so a
            // failing document Dispose cannot skip base cleanup.
            if (fDisposing)
            {
                try {
                     // Clearing the reference makes a second Dispose skip the document.
                     if (m_Document != null) { m_Document.Dispose(); m_Document = null; }
                } finally { base.Dispose(true); }
            }
            else
            {
                try {
                    if (m_Document != null) { m_Document.Dispose(); m_Document = null; }
                }
                finally { base.Dispose(false); }
            }
        }
    }
}

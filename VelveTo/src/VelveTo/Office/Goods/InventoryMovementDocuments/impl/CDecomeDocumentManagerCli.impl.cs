/*
 * Manages CDecomeDocumentCli over a native IDBaseDocEditGoodsDecome pointer. The constructor
 * stores the pointer and gives its documents object to the CGoodDocumentManagerCli base. It then
 * builds the single document over that object, linked back to this manager. Disposal frees the
 * document before the base in every case.
 */
namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    internal partial class CDecomeDocumentManagerCli
        : CGoodDocumentManagerCli<IGkDecomeDocument, IGkDecomeDocumentItem>
         , IGkDecomeDocumentManager
    {
        unsafe Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* m_DBaseNativeManager;
        CDecomeDocumentCli m_Document;
        public unsafe CDecomeDocumentManagerCli(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* DBaseNativeManager, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CDecomeDocumentManagerCli"))
        {
            // Only a completed constructor sets this. On an exception the finally block disposes
            // the base, and the exception keeps propagating.
            bool fSucceeded = false;
            try
            {
                m_DBaseNativeManager = DBaseNativeManager;
                // Registering the documents object first is required, because the next line passes
                // the registered manager to the document.
                this.SetBaseDocumentsManager(Module1.DBaseDocEditGoodsDecomeGetDocuments(DBaseNativeManager));
                m_Document = new CDecomeDocumentCli(this.GetBaseDocumentsManager(), this, Log);
                fSucceeded = true;
            }
            finally { if (!fSucceeded) base.Dispose(true); }
        }

        public unsafe Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome* GetDBaseNativeManager() {
            return m_DBaseNativeManager;
        }

        // VelveTo.Common.impl.CDocumentBaseCli
        protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
        {
            // The document owned here; null after Dispose.
            return m_Document;
        }

        // IDisposable
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool fDisposing)
        {
            // Each branch frees the document in try and forwards its flag to the base in finally,
            // so base cleanup happens even if the document throws.
            if (fDisposing)
            {
                try {
                     // The field is nulled so repeated disposal skips it.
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

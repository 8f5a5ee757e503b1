/*
 * Wraps the native IDBaseDocEditGoodsReprice manager for managed callers. The constructor stores
 * the native pointer, takes the native documents manager from it, passes that to the base class
 * and builds a single document over it. The base class gets to that document through
 * GetDocumentBase, and Dispose frees the document first and the base part after it.
 */
namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    using CoreCli.Log;
    using VelveTo.Common.impl;
    using Selsavio.DBaseAgentGoods;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class CRepriceDocumentManagerCli : CGoodDocumentManagerCli<IGkRepriceDocument, IGkRepriceDocumentItem>, IGkRepriceDocumentManager
    {
        /// <summary>
        /// Created by the constructor and set to null after disposal, so a second Dispose does
        /// nothing to it.
        /// </summary>
        private CRepriceDocumentCli m_Document;
        private unsafe IDBaseDocEditGoodsReprice* m_DBaseNativeManager;

        /// <summary>
        /// The base class receives a log duplicated under this class name, while the document
        /// receives Log unchanged.
        /// </summary>
        public unsafe CRepriceDocumentManagerCli(IDBaseDocEditGoodsReprice* DBaseNativeManager, IGkLog Log) : base(Log.Duplicate("CRepriceDocumentManagerCli"))
        {
            // Set true only after the last step; if anything throws, the finally block disposes
            // what the base class has set up.
            bool constructed = false;
            try
            {
                this.m_DBaseNativeManager = DBaseNativeManager;
                // The document built next reads this manager through GetBaseDocumentsManager, so
                // this call has to come first.
                base.SetBaseDocumentsManager(Module1.DBaseDocEditGoodsRepriceGetDocuments(DBaseNativeManager));
                this.m_Document = new CRepriceDocumentCli(base.GetBaseDocumentsManager(), this, Log);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Only the base part is released here, because any failure happens before
                    // m_Document is assigned.
                    base.Dispose(true);
                }
            }
        }

        private void Dispose_ManagedPart()
        {
            CRepriceDocumentCli document = this.m_Document;
            if (document != null)
            {
                ((IDisposable) document).Dispose();
            }
            this.m_Document = null;
        }

        private void Dispose_ManagedPartNoChecks()
        {
            CRepriceDocumentCli document = this.m_Document;
            if (document != null)
            {
                ((IDisposable) document).Dispose();
            }
            this.m_Document = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Either branch disposes the document first and the base part in a finally block, so
            // the base runs even if the document throws.
            if (disposing)
            {
                try
                {
                    this.Dispose_ManagedPart();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.Dispose_ManagedPartNoChecks();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        /// <summary>
        /// Dispose does not clear this pointer.
        /// </summary>
        public unsafe IDBaseDocEditGoodsReprice* GetDBaseNativeManager() => 
            this.m_DBaseNativeManager;

        protected override CDocumentBaseCli GetDocumentBase() => 
            this.m_Document;
    }
}

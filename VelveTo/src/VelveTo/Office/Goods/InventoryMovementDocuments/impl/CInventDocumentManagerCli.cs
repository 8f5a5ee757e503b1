/*
 * Wraps the native IDBaseDocEditGoodsInvent manager for managed callers. The constructor keeps the
 * native pointer, fetches the native documents manager from it, gives that to the base class and
 * builds one document on top of it. The base class reaches that document through GetDocumentBase,
 * and Dispose releases the document before the base part.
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

    internal partial class CInventDocumentManagerCli : CGoodDocumentManagerCli<IGkInventDocument, IGkInventDocumentItem>, IGkInventDocumentManager
    {
        /// <summary>
        /// Built in the constructor and nulled after disposal, so a repeated Dispose skips it.
        /// </summary>
        private CInventDocumentCli m_Document;
        private unsafe IDBaseDocEditGoodsInvent* m_DBaseNativeManager;

        /// <summary>
        /// The base class gets a log duplicated under this class name; the document gets Log as
        /// passed.
        /// </summary>
        public unsafe CInventDocumentManagerCli(IDBaseDocEditGoodsInvent* DBaseNativeManager, IGkLog Log) : base(Log.Duplicate("CInventDocumentManagerCli"))
        {
            // Stays false unless every step succeeds; on a throw, the finally block releases
            // whatever the base class already holds.
            bool constructed = false;
            try
            {
                this.m_DBaseNativeManager = DBaseNativeManager;
                // Must precede building the document, whose constructor reads this manager back
                // through GetBaseDocumentsManager.
                base.SetBaseDocumentsManager(Module1.DBaseDocEditGoodsInventGetDocuments(DBaseNativeManager));
                this.m_Document = new CInventDocumentCli(base.GetBaseDocumentsManager(), this, Log);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Only the base part needs releasing, since a failure here means m_Document
                    // was never assigned.
                    base.Dispose(true);
                }
            }
        }

        private void Dispose_ManagedPart()
        {
            CInventDocumentCli document = this.m_Document;
            if (document != null)
            {
                ((IDisposable) document).Dispose();
            }
            this.m_Document = null;
        }

        private void Dispose_ManagedPartNoChecks()
        {
            CInventDocumentCli document = this.m_Document;
            if (document != null)
            {
                ((IDisposable) document).Dispose();
            }
            this.m_Document = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // In both branches the document goes first, and the base part runs in a finally block
            // even if that throws.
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

        public unsafe IDBaseDocEditGoodsInvent* GetDBaseNativeManager() => 
            this.m_DBaseNativeManager;

        /// <summary>
        /// Returns null once Dispose has run.
        /// </summary>
        protected override CDocumentBaseCli GetDocumentBase() => 
            this.m_Document;
    }
}

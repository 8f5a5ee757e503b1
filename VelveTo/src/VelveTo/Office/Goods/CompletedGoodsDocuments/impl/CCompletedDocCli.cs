using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.CompletedGoodsDocuments.impl
{
    /// <summary>
    /// A completed goods document of the list kept by CCompletedGoodsDocumentManagerCli: one object serves the
    /// whole list, the manager sets the document's Id (SetId) before handing it out.
    /// </summary>
    internal partial class CCompletedDocCli : IGkCompletedDoc, IDisposable
    {
        private IGkLog m_Log;
        private Id<CDocument> m_Id;
        private CCompletedGoodsDocumentManagerCli m_Manager;

        public CCompletedDocCli(CCompletedGoodsDocumentManagerCli Manager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CCompletedDocCli");
            m_Manager = Manager;
        }

        public void SetId(Id<CDocument> DocumentId)
        {
            m_Id = DocumentId;
        }

        public virtual Id<CDocument> GetDocumentId()
        {
            return m_Id;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Presents the native department documents pointer as a managed department description list.
 * Construction stores the pointer and hands the documents object derived from it to the base. It
 * then creates a CDepartmentDescriptionDocumentCli that works on that same object and refers back
 * to this list. Disposal frees that document first and then runs the base class's disposal.
 */
using System;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    internal partial class CDepartmentDescriptionListCli
        : CDescriptionDocumentListCli<IGkDepartmentDescriptionDocument, IGkDepartment, CoreCs.BaseTypes.COfficeDepartment>
         , IGkDepartmentDescriptionList
    {
        unsafe Selsavio.DBaseAgentGoods.IDBaseDocDepartments* m_DBaseDocDepartments;
        CDepartmentDescriptionDocumentCli m_DepartmentCatalog;

        public unsafe CDepartmentDescriptionListCli(Selsavio.DBaseAgentGoods.IDBaseDocDepartments* DBaseDocDepartments, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CDepartmentCatalogList"))
        {
            // Remains false if anything below throws, so the finally block undoes base setup while
            // the exception continues outward.
            bool fSucceeded = false;
            try
            {
                m_DBaseDocDepartments = DBaseDocDepartments;
                // The documents manager has to be registered first, since the next line reads it
                // back through GetBaseDocumentsManager.
                this.SetBaseDocumentsManager(Module1.DBaseDocDepartmentsGetDocuments(DBaseDocDepartments));
                // The document gets the caller's Log itself, while the base got a duplicate named
                // for this list.
                m_DepartmentCatalog = new CDepartmentDescriptionDocumentCli(this.GetBaseDocumentsManager(), this, Log);
                fSucceeded = true;
            }
            finally { if (!fSucceeded) base.Dispose(true); }
        }

        public unsafe Selsavio.DBaseAgentGoods.IDBaseDocDepartments* GetDBaseDocDepartmentsManager()
        {
            return m_DBaseDocDepartments;
        }

        // VelveTo.Common.impl.CDocumentBaseCli
        protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
        {
            // Null after disposal, since Dispose clears the field.
            return m_DepartmentCatalog;
        }

        // IDisposable
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool fDisposing)
        {
            // Document first, base last: the finally block guarantees base.Dispose runs with the
            // same flag even when the document's Dispose fails.
            if (fDisposing)
            {
                try
                {
                    // Nulling after release means a second Dispose call finds nothing to free
                    // here.
                    if (m_DepartmentCatalog != null) { m_DepartmentCatalog.Dispose(); m_DepartmentCatalog = null; }
                }
                finally { base.Dispose(true); }
            }
            else
            {
                try
                {
                    if (m_DepartmentCatalog != null) { m_DepartmentCatalog.Dispose(); m_DepartmentCatalog = null; }
                }
                finally { base.Dispose(false); }
            }
        }
    }
}

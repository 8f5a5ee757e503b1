/*
 * Item wrapper for a return document. It holds its owning document and manager, and its dispose
 * path runs a local cleanup step before handing off to the base class.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CReturnDocumentItemCli : CGoodDocumentItemCli, IGkReturnDocumentItem
    {
	CReturnDocumentCli m_Document;
	CReturnDocumentManagerCli m_Manager;

	public CReturnDocumentItemCli(CReturnDocumentCli Document, CReturnDocumentManagerCli Manager, IGkLog Log)
	    :base(Log.Duplicate("CReturnDocumentItemCli"))
	{
	    // If the constructor body throws, the base part is disposed before the exception
	    // propagates.
	    try
	    {
		m_Document = Document;
		m_Manager = Manager;
	    }
	    catch
	    {
		base.Dispose(true);
		throw;
	    }
	}

        /// <summary>
        /// disposing is true on an explicit Dispose and false from a finalizer; in both branches
        /// the finally block makes base.Dispose run even if the local cleanup throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeManagedResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    DisposeNativeResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
        private void DisposeManagedResources()
        {
        }
        private void DisposeNativeResources()
        {
        }
    }
}

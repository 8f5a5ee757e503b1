/*
 * Item wrapper for a goods-income document. It holds its owning document and manager, and its
 * dispose path runs a local cleanup step before handing off to the base class.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CIncomeDocumentItemCli : CGoodDocumentItemCli, IGkIncomeDocumentItem
    {
	CIncomeDocumentCli m_Document;
	CIncomeDocumentManagerCli m_Manager;

	public CIncomeDocumentItemCli(CIncomeDocumentCli Document, CIncomeDocumentManagerCli Manager, IGkLog Log)
	    :base(Log.Duplicate("CIncomeDocumentItemCli"))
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

/*
 * Managed wrapper for a native goods-income document. The constructor allocates and constructs the
 * native object, then creates one item wrapper that is reused for every lookup. The item count is
 * read straight from the native document.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CIncomeDocumentCli : CGoodDocumentCli<IGkIncomeDocumentItem>, IGkIncomeDocument
    {
	CIncomeDocumentManagerCli m_Manager;
	CIncomeDocumentItemCli m_Item;

	unsafe CDocumentEditGoodsIncome* m_NativeDocument;

	public unsafe CIncomeDocumentCli(Selsavio.Documents.IDocuments* Docs, CIncomeDocumentManagerCli Manager, IGkLog Log)
	    :base(Docs, Log.Duplicate("CIncomeDocumentCli"))
	{
	    try
	    {
		m_Manager = Manager;
		// If native construction throws, the raw allocation is deleted before rethrowing. A null
		// allocation leaves m_NativeDocument null.
		CDocumentEditGoodsIncome* Allocated = (CDocumentEditGoodsIncome*)Module1.@new(28u);
		try
		{
		    m_NativeDocument = Allocated != null ? Module1.ConstructDocumentEditGoodsIncome(Allocated) : null;
		}
		catch
		{
		    Module1.delete(Allocated);
		    throw;
		}
		// A failure here reaches the outer catch, which disposes the base part and rethrows.
		m_Item = new CIncomeDocumentItemCli(this, Manager, Log);
	    }
	    catch
	    {
		base.Dispose(true);
		throw;
	    }
	}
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
                    // The unmanaged release runs on both paths: here from a finalizer, and through
                    // DisposeManagedResources on an explicit Dispose.
                    ReleaseIncomeDocumentUnmanaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
        private void DisposeManagedResources()
        {
	    ReleaseIncomeDocumentUnmanaged();
        }

	public override IGkIdentifiable<CMisc> GetDocumentItemById(Id<CMisc> Id)
	{
	    // An Id that converts to false yields null. Otherwise the shared m_Item is retargeted, so
	    // any earlier result a caller still holds changes with it.
	    if (!Id)
		return null;
	    m_Item.SetId(Id);
            return m_Item;
	}

	public override unsafe UInt32 GetDocumentItemsCount()
	{
	    // The count comes from the native document pointer stored at construction.
	    return Module1.WDocumentEditGoodsIncome.GetItemsCount(GetNativeData());
	}

	public unsafe CDocumentEditGoodsIncome* GetNativeData() { return m_NativeDocument; }
    }
}

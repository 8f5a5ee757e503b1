/*
 * Represents a reprice document on top of a native reprice document object, using the
 * CGoodDocumentCli base. Construction builds the native document and a single reusable item
 * object. Item lookups set that item's id and hand it back, and the item count comes from the
 * native document. Disposal releases the native document with ReleaseRepriceDocumentUnmanaged and
 * then always runs the base Dispose.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CRepriceDocumentCli : CGoodDocumentCli<IGkRepriceDocumentItem>, IGkRepriceDocument
    {
	CRepriceDocumentManagerCli m_Manager;
	CRepriceDocumentItemCli m_Item;

	unsafe CDocumentEditGoodsReprice* m_NativeDocument;

	public unsafe CRepriceDocumentCli(Selsavio.Documents.IDocuments* Docs, CRepriceDocumentManagerCli Manager, IGkLog Log)
	    :base(Docs, Log.Duplicate("CRepriceDocumentCli"))
	{
	    // Any failure below triggers base.Dispose(true) before rethrowing. This frees what the
	    // base constructor acquired, because a caller gets no instance to dispose when a
	    // constructor throws.
	    try
	    {
		m_Manager = Manager;
		// The native document is constructed in place in a freshly allocated 28-byte block; a null
		// block leaves m_NativeDocument null. If construction throws, only the raw memory is freed
		// and the exception continues outward.
		CDocumentEditGoodsReprice* Allocated = (CDocumentEditGoodsReprice*)Module1.@new(28u);
		try
		{
		    m_NativeDocument = Allocated != null ? Module1.ConstructDocumentEditGoodsReprice(Allocated) : null;
		}
		catch
		{
		    Module1.delete(Allocated);
		    throw;
		}
		m_Item = new CRepriceDocumentItemCli(this, Manager, Log);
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
                // The base Dispose sits in finally so it still runs if the native release throws.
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
                    ReleaseRepriceDocumentUnmanaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
        private void DisposeManagedResources()
        {
	    ReleaseRepriceDocumentUnmanaged();
        }

	/// <summary>
	/// Returns null for an id that tests false. Otherwise it re-points the one shared m_Item and
	/// returns it, which also changes any earlier result.
	/// </summary>
	public override IGkIdentifiable<CMisc> GetDocumentItemById(Id<CMisc> Id)
	{
	    if (!Id)
		return null;
	    m_Item.SetId(Id);
            return m_Item;
	}

	public override unsafe UInt32 GetDocumentItemsCount()
	{
	    return Module1.WDocumentEditGoodsReprice.GetItemsCount(GetNativeData());
	}

	public unsafe CDocumentEditGoodsReprice* GetNativeData() { return m_NativeDocument; }
    }
}

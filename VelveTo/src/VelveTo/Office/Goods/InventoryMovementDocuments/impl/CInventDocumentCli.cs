/*
 * Represents an inventory document over a native document object, built on CGoodDocumentCli. The
 * constructor allocates and constructs the native document and one reusable item object. Item
 * lookups re-point that single item to the requested id, and the item count is read from the
 * native document. Dispose releases the native document through ReleaseInventDocumentUnmanaged and
 * always finishes in the base Dispose.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CInventDocumentCli : CGoodDocumentCli<IGkInventDocumentItem>, IGkInventDocument
    {
	CInventDocumentManagerCli m_Manager;
	CInventDocumentItemCli m_Item;

	unsafe CDocumentEditGoodsInvent* m_NativeDocument;

	public unsafe CInventDocumentCli(Selsavio.Documents.IDocuments* Docs, CInventDocumentManagerCli Manager, IGkLog Log)
	    :base(Docs, Log.Duplicate("CInventDocumentCli"))
	{
	    // If any step fails, base.Dispose(true) releases what the base constructor set up before
	    // the exception is rethrown. A constructor that throws leaves the caller no object to
	    // dispose.
	    try
	    {
		m_Manager = Manager;
		// A 28-byte block is allocated and the native document is constructed in it; a null
		// allocation leaves m_NativeDocument null. If construction throws, only the raw block is
		// freed, since no built object exists to destroy.
		CDocumentEditGoodsInvent* Allocated = (CDocumentEditGoodsInvent*)Module1.@new(28u);
		try
		{
		    m_NativeDocument = Allocated != null ? Module1.ConstructDocumentEditGoodsInvent(Allocated) : null;
		}
		catch
		{
		    Module1.delete(Allocated);
		    throw;
		}
		m_Item = new CInventDocumentItemCli(this, Manager, Log);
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
                // finally makes base.Dispose run even if releasing the native document throws.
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
                    ReleaseInventDocumentUnmanaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
        private void DisposeManagedResources()
        {
	    ReleaseInventDocumentUnmanaged();
        }

	/// <summary>
	/// A false id yields null. Otherwise the shared m_Item is re-pointed and returned, so an
	/// earlier result changes too.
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
	    return Module1.WDocumentEditGoodsInvent.GetItemsCount(GetNativeData());
	}

	public unsafe CDocumentEditGoodsInvent* GetNativeData() { return m_NativeDocument; }
    }
}

/*
 * Represents a return document backed by a native return document object, on top of
 * CGoodDocumentCli. The constructor allocates and constructs the native document, then creates one
 * item object reused by every lookup. GetDocumentItemById moves that item to the given id, and
 * GetDocumentItemsCount asks the native document. Dispose frees the native side with
 * ReleaseReturnDocumentUnmanaged, then always calls the base Dispose.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CReturnDocumentCli : CGoodDocumentCli<IGkReturnDocumentItem>, IGkReturnDocument
    {
	CReturnDocumentManagerCli m_Manager;
	CReturnDocumentItemCli m_Item;

	unsafe CDocumentEditGoodsReturn* m_NativeDocument;

	public unsafe CReturnDocumentCli(Selsavio.Documents.IDocuments* Docs, CReturnDocumentManagerCli Manager, IGkLog Log)
	    :base(Docs, Log.Duplicate("CReturnDocumentCli"))
	{
	    // On any exception here, base.Dispose(true) undoes the base constructor's setup and the
	    // exception is rethrown. Once a constructor fails, no caller can reach the object to
	    // dispose it.
	    try
	    {
		m_Manager = Manager;
		// Allocates 28 bytes and constructs the native document there; if the allocation returns
		// null, the pointer stays null. A throwing constructor causes just the raw block to be
		// deleted before rethrowing.
		CDocumentEditGoodsReturn* Allocated = (CDocumentEditGoodsReturn*)Module1.@new(28u);
		try
		{
		    m_NativeDocument = Allocated != null ? Module1.ConstructDocumentEditGoodsReturn(Allocated) : null;
		}
		catch
		{
		    Module1.delete(Allocated);
		    throw;
		}
		m_Item = new CReturnDocumentItemCli(this, Manager, Log);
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
                // Using finally guarantees the base Dispose runs even when the release call fails.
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
                    ReleaseReturnDocumentUnmanaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
        private void DisposeManagedResources()
        {
	    ReleaseReturnDocumentUnmanaged();
        }

	/// <summary>
	/// For an id that tests false the result is null. For any other id the same m_Item gets the new
	/// id and is returned, so an earlier reference to it changes as well.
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
	    return Module1.WDocumentEditGoodsReturn.GetItemsCount(GetNativeData());
	}

	public unsafe CDocumentEditGoodsReturn* GetNativeData() { return m_NativeDocument; }
    }
}

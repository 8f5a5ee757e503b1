/*
 * Represents a transfer document over a native transfer document object, derived from
 * CGoodDocumentCli. The constructor sets up the native document and a single item object that
 * every lookup reuses. Looking up an item by id re-points that object; the item count is read from
 * the native document. Dispose releases the native document via ReleaseTransferDocumentUnmanaged
 * and finishes with the base Dispose in every case.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    unsafe partial class CTransferDocumentCli : CGoodDocumentCli<IGkTransferDocumentItem>, IGkTransferDocument
    {
	CTransferDocumentManagerCli m_Manager;
	CTransferDocumentItemCli m_Item;

	unsafe CDocumentEditGoodsTransfer* m_NativeDocument;

	public unsafe CTransferDocumentCli(Selsavio.Documents.IDocuments* Docs, CTransferDocumentManagerCli Manager, IGkLog Log)
	    :base(Docs, Log.Duplicate("CTransferDocumentCli"))
	{
	    // If anything fails, base.Dispose(true) cleans up the base part before the exception
	    // propagates. A constructor that throws hands the caller nothing to dispose.
	    try
	    {
		m_Manager = Manager;
		// The native document is built inside a new 28-byte block, and m_NativeDocument stays null
		// if the block is null. If building throws, the raw block alone is deleted and the error
		// rethrown.
		CDocumentEditGoodsTransfer* Allocated = (CDocumentEditGoodsTransfer*)Module1.@new(28u);
		try
		{
		    m_NativeDocument = Allocated != null ? Module1.ConstructDocumentEditGoodsTransfer(Allocated) : null;
		}
		catch
		{
		    Module1.delete(Allocated);
		    throw;
		}
		m_Item = new CTransferDocumentItemCli(this, Manager, Log);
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
                // finally ensures the base class still disposes if releasing the transfer document
                // throws.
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
                    ReleaseTransferDocumentUnmanaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
        private void DisposeManagedResources()
        {
	    ReleaseTransferDocumentUnmanaged();
        }

	/// <summary>
	/// A false id gives null. Otherwise the shared m_Item takes the id and is returned, so a
	/// previously returned item changes with it.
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
	    return Module1.WDocumentEditGoodsTransfer.GetItemsCount(GetNativeData());
	}

	public unsafe CDocumentEditGoodsTransfer* GetNativeData() { return m_NativeDocument; }
    }
}

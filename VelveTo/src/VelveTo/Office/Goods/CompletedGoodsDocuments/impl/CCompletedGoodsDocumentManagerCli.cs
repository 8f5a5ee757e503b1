/*
 * Wraps a native completed-goods-documents list for managed callers: the constructor builds that
 * list in raw memory and keeps it next to the goods database pointer, a named copy of the log and
 * one CCompletedDocCli bound back to this manager. Count queries go straight to the native list,
 * and GetCompletedGoodsDocuments hands out the same pointer. Document lookups reuse the single
 * CCompletedDocCli by resetting its id. ItemsListUpdated republishes list changes through
 * ItemsListChanged with this manager as sender, and both disposal paths end in Cleanup.
 */
using System;
using VelveTo.DBaseGoods;
using Selsavio.DBaseAgentGoods;
using VelveTo.Office.Goods.CompletedGoodsDocuments;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.CompletedGoodsDocuments.impl
{
    internal partial class CCompletedGoodsDocumentManagerCli : IGkCompletedGoodsDocumentManager, IDisposable
    {
        public unsafe CCompletedGoodsDocumentManagerCli(IDBaseGoods* DBaseGoods, CoreCli.Log.IGkLog Log)
        { //ctor
            // Stored as given, with no null check.
            m_DBaseGoods = DBaseGoods; 
            // The duplicate, named after this class, is kept here, while CCompletedDocCli below
            // receives the original Log.
            m_Log = Log.Duplicate("CCompletedGoodsDocumentManagerCli"); 
            CDBaseCompletedGoodsDocumentsList* memory = (CDBaseCompletedGoodsDocumentsList*) Module1.@new(4);
            bool constructed = false;
            CDBaseCompletedGoodsDocumentsList* documents;
            try
            {
                // When Module1.@new yields null the construct call is skipped and the stored list
                // pointer is null.
                documents = memory != null ? Module1.ConstructCompletedGoodsDocumentsList(memory) : null;
                constructed = true;
            }
            finally
            {
                // constructed stays false only if the construct call threw, so the memory is
                // released in that case and kept on success; the exception still leaves the
                // constructor.
                if (!constructed)
                {
                    Module1.delete(memory);
                }
            }
            m_CompletedGoodsDocuments = documents;
            // Created once here; GetCompletedDocById hands out this same object every time.
            m_CompletedDoc = new CCompletedDocCli(this, Log);
            m_InUpdateMode = false;
        }//ctor

        private void DisposeManaged()
        {//Dispose
            Cleanup();
        }//Dispose

        public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
 
        protected virtual void raise_ItemsChanged(object sender, ItemsChangedEventArgs args)
        {//Raise
            if (ItemsChanged != null)
            {//If a
                ItemsChanged(sender,args);
            }//If a
        }//Raise

        public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
 
        protected virtual void raise_ItemsListChanged(object sender, ItemsListChangedEventArgs args)
        {//Raise
            if (ItemsListChanged != null)
            {//If a
                ItemsListChanged(sender,args);
            }//If a
        }//Raise

        public virtual unsafe uint GetCompletedDocsCount()
        {//GetCompletedDocsCount
            uint count = Module1.GetCompletedGoodsDocumentsCount(m_CompletedGoodsDocuments);
            return count;
        }//GetCompletedDocsCount

        public virtual IGkCompletedDoc GetCompletedDocById(Id<CDocument> DocumentId)
        {//GetCompletedDocById
            // Nothing new is created: the id is set on the one shared object and that object is
            // returned, so a reference kept from an earlier call now reports the latest id; after
            // lookups of id 5 then id 9, both references see id 9.
            m_CompletedDoc.SetId(DocumentId);
            IGkCompletedDoc completedDoc = m_CompletedDoc;
            return completedDoc;
        }//GetCompletedDocById

        public virtual void EndUpdate()
        {//EndUpdate
            // Only clears the flag; no event is raised.
            m_InUpdateMode = false;
        }//EndUpdate

        public void ItemsListUpdated(ItemsListChangedEventArgs Args)
        {//ItemsListUpdated
            // Args are forwarded unchanged with this manager as sender; nothing happens when no
            // handler is attached.
            raise_ItemsListChanged(this,Args);
        }//ItemsListUpdated

        public unsafe CDBaseCompletedGoodsDocumentsList* GetCompletedGoodsDocuments()
        {//GetCompletedGoodsDocuments
            // Returns the stored pointer itself, so callers work on the same native list.
            CDBaseCompletedGoodsDocumentsList* documents = m_CompletedGoodsDocuments;
            return documents;
        }//GetCompletedGoodsDocuments

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsInUpdateMode()
        {//IsInUpdateMode
            bool inUpdateMode = m_InUpdateMode;
            return inUpdateMode;
        }//IsInUpdateMode

        private void SetUpdateModeFlag([MarshalAs(UnmanagedType.U1)] bool NewUpdateState)
        {//SetUpdateModeFlag
            m_InUpdateMode = NewUpdateState;
        }//SetUpdateModeFlag

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {//Dispose
            // Both branches reach Cleanup, since DisposeManaged does nothing but call it.
            if (disposing)
            {//If
                DisposeManaged();
            }//If
            else
            {//Else
                Cleanup();
            }//Else
        }//Dispose

        public void Dispose()
        {//Object.Delete
            Dispose(true);
            GC.SuppressFinalize(this);
        }//Object.Delete

        private CCompletedDocCli m_CompletedDoc;
        /// <summary>
        /// volatile, so a value written on one thread is seen by reads on another without caching.
        /// </summary>
        private volatile bool m_InUpdateMode;
        private CoreCli.Log.IGkLog m_Log;
        private unsafe IDBaseGoods* m_DBaseGoods;
        private unsafe CDBaseCompletedGoodsDocumentsList* m_CompletedGoodsDocuments;
    }
}

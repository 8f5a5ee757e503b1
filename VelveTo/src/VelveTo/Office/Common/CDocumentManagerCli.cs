using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;
using VelveTo.Common.impl;

namespace VelveTo.SalesManager.impl
{
    /// <summary>
    /// Base of the document managers (fuel, cards and goods documents, catalogs): the list of documents
    /// kept by the documents interface of the derived manager's native manager (handed on by the derived
    /// constructor through SetBaseDocumentsManager, before it makes its document object), and the commands
    /// on a document. The header of a document is handed out through the one document object of the
    /// manager (GetDocumentBase) set to its Id.
    /// </summary>
    internal abstract unsafe class CDocumentManagerCli
    {
        protected IGkLog m_Log;
        private Selsavio.Documents.IDocuments* m_BaseDocumentsManager;

        protected CDocumentManagerCli(IGkLog Log)
        {
            m_Log = Log;
        }

        protected void SetBaseDocumentsManager(Selsavio.Documents.IDocuments* Docs)
        {
            m_BaseDocumentsManager = Docs;
        }

        public Selsavio.Documents.IDocuments* GetBaseDocumentsManager()
        {
            return m_BaseDocumentsManager;
        }

        protected abstract CDocumentBaseCli GetDocumentBase();

        #region Events

        public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
        public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;

        protected virtual void raise_ItemsChanged(object Sender, ItemsChangedEventArgs Args)
        {
            EventHandler<ItemsChangedEventArgs> handler = ItemsChanged;
            if (handler != null)
            {
                handler(Sender, Args);
            }
        }

        protected virtual void raise_ItemsListChanged(object Sender, ItemsListChangedEventArgs Args)
        {
            EventHandler<ItemsListChangedEventArgs> handler = ItemsListChanged;
            if (handler != null)
            {
                handler(Sender, Args);
            }
        }

        #endregion

        #region IGkManager

        public abstract void BeginUpdate();

        public abstract void EndUpdate();

        #endregion

        #region IGkListManager

        public virtual uint GetListItemsCount()
        {
            return Module1.DocumentsGetCount(m_BaseDocumentsManager);
        }

        public virtual IGkIdentifiable<CDocument> GetListItemByIndex(uint Index)
        {
            return GetListItemById(new Id<CDocument>(Module1.DocumentsGetIdByIndex(m_BaseDocumentsManager, Index)));
        }

        public virtual IGkIdentifiable<CDocument> GetListItemById(Id<CDocument> Id)
        {
            return GetDocumentHeaderById(Id);
        }

        public virtual Result CreateNewListItem(out Id<CDocument> NewItemId)
        {
            uint NewId = 0;
            Result Res = new Result(Module1.DocumentsCreateDocument(m_BaseDocumentsManager, &NewId));
            NewItemId = new Id<CDocument>(NewId);
            return Res;
        }

        public virtual Result RemoveListItem(Id<CDocument> Id)
        {
            return new Result(Module1.DocumentsRemoveDocument(m_BaseDocumentsManager, Id.Value));
        }

        #endregion

        #region IGkDocumentManager

        public virtual IGkDocument GetDocumentHeaderByIndex(uint Index)
        {
            return GetDocumentHeaderById(new Id<CDocument>(Module1.DocumentsGetIdByIndex(m_BaseDocumentsManager, Index)));
        }

        public virtual IGkDocument GetDocumentHeaderById(Id<CDocument> DocumentId)
        {
            if (!DocumentId)
                return null;
            CDocumentBaseCli Document = GetDocumentBase();
            if (Document == null)
                return null;
            Document.SetId(DocumentId);
            return Document;
        }

        public virtual Result ChangeDocumentOwner(Id<CDocument> DocumentId, Id<CUserToken> NewOwner)
        {
            return new Result(Module1.DocumentsChangeDocumentOwner(m_BaseDocumentsManager, DocumentId.Value, NewOwner.Value));
        }

        public virtual Result ApplyDocument(Id<CDocument> DocumentId)
        {
            return new Result(Module1.DocumentsApplyDocument(m_BaseDocumentsManager, DocumentId.Value));
        }

        public virtual Result DiscardDocument(Id<CDocument> DocumentId)
        {
            return new Result(Module1.DocumentsDiscardDocument(m_BaseDocumentsManager, DocumentId.Value));
        }

        #endregion
    }
}

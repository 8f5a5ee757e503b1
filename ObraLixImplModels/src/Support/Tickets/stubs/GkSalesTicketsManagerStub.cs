/*
 * Keeps ticket documents in memory in a SortedDictionary keyed by id and ordered by IdComparer, so
 * index lookups follow that order. Creating, removing, applying and discarding change the storage
 * and raise ItemsChanged with added, changed and removed id lists. Create and remove also raise
 * ItemsListChanged with DeviceListKind.DeviceListDoc. BeginUpdate and EndUpdate pass callers
 * through an AutoResetEvent one at a time. Lookups return null for an unknown id or an index out
 * of range, and the comment and number setters report NotImplemented.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Sys;
using VelveTo;
using VelveTo.Common;
using VelveTo.SupportManager.TicketsManager;

namespace ObraLixImpl.Models.Support.Tickets.stubs
{
	[ExcludeFromCodeCoverage]
	internal class GkSalesTicketsManagerStub : IGkSalesTicketsManager
	{ 
		#region IGkObservable members

		/// <summary>
		/// Both events start with an empty delegate, so the direct ItemsChanged(...) and
		/// ItemsListChanged(...) calls below need no null check.
		/// </summary>
		public event EventHandler<ItemsListChangedEventArgs> ItemsListChanged = delegate { };

		public event EventHandler<ItemsChangedEventArgs> ItemsChanged = delegate { };

		protected virtual void OnItemsListChanged(ItemsListChangedEventArgs E)
		{
			EventHandler<ItemsListChangedEventArgs> handler = ItemsListChanged;
			if (handler != null) handler(this, E);
		}

		protected virtual void OnItemsChanged(ItemsChangedEventArgs E)
		{
			EventHandler<ItemsChangedEventArgs> handler = ItemsChanged;
			if (handler != null) handler(this, E);
		}

		#endregion

		#region IGkItemsChangeable members

		/// <summary>
		/// The event starts signalled, so the first BeginUpdate passes and resets it. A second
		/// BeginUpdate then blocks until EndUpdate sets it, and each EndUpdate releases one waiting
		/// caller.
		/// </summary>
		public void BeginUpdate() { m_SyncFlag.WaitOne(); }

		public void EndUpdate() { m_SyncFlag.Set(); }

		#endregion

		#region IGkManager Members

		public IGkIdentifiable<CDocument> GetListItemById(Id<CDocument> Id)
		{
			// Checking ContainsKey first makes an unknown id return null instead of throwing
			// KeyNotFoundException.
			return !m_Storage.ContainsKey(Id) ? null : m_Storage[Id];
		}

		public IGkIdentifiable<CDocument> GetListItemByIndex(uint Index)
		{
			// ElementAt walks the sorted entries from the start. For example, with ids 1, 2 and 5
			// stored, index 2 yields document 5 and index 3 yields null.
			return Index >= (uint)m_Storage.Count ? null : m_Storage.ElementAt((int)Index).Value;
		}

		/// <summary>
		/// Получение количества записей в списке
		/// </summary> 
		public uint GetListItemsCount()
		{
			return (uint)m_Storage.Count;
		}

		public  Result CreateNewListItem(out Id<CDocument> NewItemId)
        {
            // The new id is the greatest stored key plus one, and an empty store starts at 1. With
            // ids 1, 2 and 5 stored the next id is 6, so gaps left by removals are not reused.
            if (m_Storage.Any())
            {
                var last = m_Storage.Last();
                NewItemId = new Id<CDocument>(last.Key.GetValue() + 1);
            }
            else
            {
                NewItemId = new Id<CDocument>(1);
            }

            m_Storage.Add(NewItemId, new GkTicketDocumentStub(NewItemId, (this)));

            // ItemsChanged carries the new id in its first (added) list, and ItemsListChanged then
            // reports the same id as Added.
            ItemsChanged(this,new ItemsChangedEventArgs(new List<IdAny>{IdAny.Create(NewItemId)},
                                                  new List<IdAny>{},
                                                  new List<IdAny>{}));

            ItemsListChanged(this, new ItemsListChangedEventArgs(new ItemsListChangedData
                                                                     {
                                                                         Added = new List<IdAny> { IdAny.Create(NewItemId) },
                                                                         DeviceListKind = DeviceListKind.DeviceListDoc
                                                                     }));

            return ResCode.Ok;
		}

		public Result ChangeDocumentOwner(Id<CDocument> DocumentId, Id<CUserToken> NewOwner)
		{
            // Always reports Ok and leaves the storage untouched.
            return ResCode.Ok;
        }

		public  Result RemoveListItem(Id<CDocument> Id)
		{
		    if (!m_Storage.ContainsKey(Id))
		    {
		        // For an unknown id, no events are raised.
		        return ResCode.NonExistentElement;
		    }
		        m_Storage.Remove(Id);

            // The removed id goes in the third list of ItemsChanged.
            ItemsChanged(this, new ItemsChangedEventArgs(new List<IdAny> { },
                                                  new List<IdAny> { },
                                                  new List<IdAny> { IdAny.Create(Id) }));

		    ItemsListChanged(this,
		                     new ItemsListChangedEventArgs(new ItemsListChangedData
		                                                       {
		                                                           Removed = new List<IdAny> {IdAny.Create(Id)},
		                                                           DeviceListKind = DeviceListKind.DeviceListDoc
		                                                       }));
            return ResCode.Ok;
        }

        public IGkDocument GetDocumentHeaderByIndex(uint Index)
        {
            // If the lookup returns null, the cast also yields null.
            return (IGkDocument)GetListItemByIndex(Index);
        }

        public IGkDocument GetDocumentHeaderById(Id<CDocument> DocumentId)
        {
            return (IGkDocument)GetListItemById(DocumentId);
        }

        public Result ApplyDocument(Id<CDocument> DocumentId)
        {
            if (!m_Storage.ContainsKey(DocumentId))
            {
                return ResCode.NonExistentElement;
            }
            var element = m_Storage[DocumentId];
            // Only the applied flag changes and the set of ids stays the same, so ItemsChanged
            // lists the id as changed and ItemsListChanged is not raised.
            element.m_IsApplied = true;

            ItemsChanged(this, new ItemsChangedEventArgs(new List<IdAny> { },
                                                  new List<IdAny> { IdAny.Create(DocumentId) },
                                                  new List<IdAny> { }));
            return ResCode.Ok;
        }

        public Result DiscardDocument(Id<CDocument> DocumentId)
        {
            if (!m_Storage.ContainsKey(DocumentId))
            {
                return ResCode.NonExistentElement;
            }
            var element = m_Storage[DocumentId];
            // Mirrors ApplyDocument, but clears the flag and raises the same changed-only
            // notification.
            element.m_IsApplied = false;

            ItemsChanged(this, new ItemsChangedEventArgs(new List<IdAny> { },
                                                  new List<IdAny> { IdAny.Create(DocumentId) },
                                                  new List<IdAny> { }));
            return ResCode.Ok;
        }

		public Result SetDocOptComment(Id<CDocument> DocumentId, string Comment)
		{
		    return ResCode.NotImplemented;
		}

		public Result SetDocOptNumber(Id<CDocument> DocumentId, string Comment)
		{
            return ResCode.NotImplemented;
		}
		#endregion

		/// <summary>
		/// Thanks to IdComparer, Last() in CreateNewListItem is the greatest id and ElementAt
		/// follows id order.
		/// </summary>
		private readonly SortedDictionary<Id<CDocument>, GkTicketDocumentStub> m_Storage =
			new SortedDictionary<Id<CDocument>, GkTicketDocumentStub>(new IdComparer<CDocument>());

		private readonly AutoResetEvent m_SyncFlag = new AutoResetEvent(true);
	}
}

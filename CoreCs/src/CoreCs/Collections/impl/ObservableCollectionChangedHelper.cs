/*
 * Watches an ObservableCollection<T> and exposes the items that each change added and removed,
 * with optional per-item callbacks. A snapshot of the contents is taken at construction and
 * refreshed after every change. For a Reset, which carries no item lists, the added and removed
 * sets are computed by comparing that snapshot with the current collection. Dispose detaches the
 * handler and drops the snapshot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Catel.Data;
using CoreCs.MethodExt;
using CoreCs.Tools.Data;

namespace CoreCs.Collections.impl
{
	/// <summary>
	/// Класс следит за коллекцией и выполняет заданные действия для сохранения, удалённых и новых элементов.
	/// </summary>
	public class ObservableCollectionChangedHelper<T> : IObservableCollectionChangedHelper
	{
		public ObservableCollectionChangedHelper(ObservableCollection<T> Collection)
		{
			this.Collection = Collection;

			m_CollectionChangeNotificationWrapper = new ChangeNotificationWrapper(Collection);
			m_CollectionChangeNotificationWrapper.CollectionChanged += OnCollectionChanged;
			m_OldItems = Collection.ToList();
		}

		public ObservableCollectionChangedHelper(ObservableCollection<T> Collection,
		                                       Action<T> NewItemAction, Action<T> OldItemAction,
		                                       bool CallNewItemActionForExisted = false)
			: this(Collection)    
		{
			m_NewItemAction = NewItemAction;
			m_OldItemAction = OldItemAction;

			// With this flag set, items already present are passed to NewItemAction once, at
			// construction.
			if(CallNewItemActionForExisted)
				Collection.ForEach(NewItemAction);
		}		
		
		public event EventHandler CollectionChanged;
		void OnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs E)
		{
			if (E.Action == NotifyCollectionChangedAction.Reset)
			{
				// Reset is the only action diffed against the snapshot, with each item used as its
				// own comparison key.
				NewItems = m_OldItems.Added(Sender as ObservableCollection<T>, Item=>Item).ToList();
                OldItems = m_OldItems.Removed(Sender as ObservableCollection<T>, Item => Item).ToList();
			}
			else
			{
				NewItems = E.NewItems;
				OldItems = E.OldItems;
			}

			// Subscribers run while NewItems and OldItems hold this change, before the snapshot is
			// refreshed and before any callbacks.
			if(CollectionChanged != null)
				CollectionChanged(this, EventArgs.Empty);

			// The snapshot must be refreshed on every change, or the next Reset would report items
			// that were already added or removed earlier.
			m_OldItems = Collection.ToList();			

			// New-item callbacks run before old-item callbacks, and each callback is skipped when
			// its action is null.
			if(NewItems != null && m_NewItemAction != null)
				NewItems.ForEach(O=>m_NewItemAction((T)O));
			if(OldItems != null && m_OldItemAction != null)
				OldItems.ForEach(O=>m_OldItemAction((T)O));
		}

		public ObservableCollection<T> Collection { get; private set; }
		
		public IList OldItems { get; private set; }
		public IList NewItems { get; private set; }
		
		IList<T> m_OldItems;
		readonly ChangeNotificationWrapper m_CollectionChangeNotificationWrapper;
		readonly Action<T> m_NewItemAction;
		readonly Action<T> m_OldItemAction;

		public void Dispose()
		{		
			m_CollectionChangeNotificationWrapper.CollectionChanged -= OnCollectionChanged;
			
			m_OldItems = null;
			m_CollectionChangeNotificationWrapper.UnsubscribeFromAllEvents();
		}
	}
}

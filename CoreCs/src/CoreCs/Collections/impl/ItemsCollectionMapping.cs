/*
 * Abstract base that builds an observable Items list from the available items matching a
 * collection of keys. The keys are watched through a ChangeNotificationWrapper, and the subclass's
 * SyncItems is called on construction and on every key change to rebuild Items. Subclasses can use
 * FindItemIn to add the matches for one key. Dispose detaches from the keys.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Catel;
using Catel.Collections;
using Catel.Data;

namespace CoreCs.Collections.impl
	{
	internal abstract class ItemsCollectionMapping<TItem, TKey> : ModelBase, IItemsCollectionMapping<TItem>
		{
		protected readonly ObservableCollection<TKey>		m_Keys;
		protected readonly IList<TItem>						m_AvailableItems;
		/// <summary>
		/// Decides whether an item belongs to a key; FindItemIn calls it once per item for the key
		/// being looked up.
		/// </summary>
		protected readonly Func<TItem, TKey, Boolean>		m_Eq;
		/// <summary>
		/// May be null, since the constructor parameter defaults to null.
		/// </summary>
		protected readonly IList<TItem>						m_AdditionalItems;

		protected readonly FastObservableCollection<TItem> m_Items;

		// Fields
		private readonly ChangeNotificationWrapper m_KeyChangeNotificationWrapper;

		// Ctors & Dtors
		protected ItemsCollectionMapping(IList<TItem> Available, ObservableCollection<TKey> Keys, Func<TItem, TKey, Boolean> Eq, IList<TItem> AdditionalItems = null)
			{
			Argument.IsNotNull("Available", Available);
			Argument.IsNotNull("Keys", Keys);
			Argument.IsNotNull("Eq", Eq);

			m_Keys = Keys;
			m_Eq = Eq;
			m_AdditionalItems = AdditionalItems;
			m_AvailableItems = Available;
			m_Items = new FastObservableCollection<TItem>();
			m_KeyChangeNotificationWrapper = new ChangeNotificationWrapper(m_Keys);
			m_KeyChangeNotificationWrapper.CollectionChanged += OnKeysChangedHandler;

			// SyncItems runs here, before any subclass constructor body, so overrides must not
			// rely on fields set there.
			SyncItems();
			}

		// Methods
		public ObservableCollection<TItem> Items { get { return m_Items; } }

		private void OnKeysChangedHandler(Object Sender, NotifyCollectionChangedEventArgs E)
			{
			SyncItems();
			}

		protected abstract void SyncItems();

		protected void FindItemIn(IList<TItem> AvailableItems, TKey Key)
			{
			if (AvailableItems == null)
				{
				return;
				}
			foreach (var Item in AvailableItems)
				{
				// Every matching item is added, not just the first, and nothing is cleared here,
				// so clearing m_Items before a rebuild is up to the caller.
				var Ek = m_Eq(Item, Key);
				if (Ek)
					{
					m_Items.Add(Item);
					}
				}
			}

		public void Dispose()
			{
			m_KeyChangeNotificationWrapper.CollectionChanged -= OnKeysChangedHandler;
			m_KeyChangeNotificationWrapper.UnsubscribeFromAllEvents();
			}
		}
	}

/*
 * Keeps a live, filtered and optionally sorted mirror of a source ObservableCollection.
 * SetCollection fills it through TryAdd and hooks the source's CollectionChanged event. Adds,
 * removes and replaces in the source then go through TryAdd or base.Remove, and a reset runs
 * FilterData to reconcile with the source. Items whose type implements INotifyPropertyChanged are
 * watched weakly, so a property change re-tests the filter in SyncChangedItem and moves the item
 * in or out. When Comparer is set, new items go where FindInsertionIndexAfter places them;
 * otherwise they are appended.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Catel;
using Catel.Collections;
using CoreCs.Tools.Data;

namespace CoreCs.Collections.impl
	{
	public partial class FilteredCollection<T> : FastObservableCollection<T>
		, IDisposable
		{
		#region Fields
		/// <summary>
		/// The collection being mirrored; null until SetCollection gets a non-null source, and
		/// FilterData and RefreshFilter return early while it is null.
		/// </summary>
		private ObservableCollection<T> m_SourceCollection;
		/// <summary>
		/// Null accepts every item (see IsItemValid).
		/// </summary>
		private Predicate<T> m_Filter;
		/// <summary>
		/// Null keeps arrival order: CalcNewItemPos then appends at the end.
		/// </summary>
		private IComparer<T> m_Comparer;
		#endregion

		#region Properties

		public Predicate<T> Filter
			{
			get { return m_Filter; }
			set
				{
				m_Filter = value;
				OnFilterUpdated();
				}
			}

		public IComparer<T> Comparer
			{
			get { return m_Comparer; }
			set
				{
				m_Comparer = value;
				// Re-sorts the current contents at once, so later inserts by CalcNewItemPos land
				// in an already ordered list.
				OnComparerUpdated();
				}
			}

		#endregion

		#region Constructors & Destructors
		public FilteredCollection(ObservableCollection<T> SourceCollection)
			: this()
			{
			Argument.IsNotNull("SourceCollection", SourceCollection);
			SetCollection(SourceCollection);
			}

		public FilteredCollection()
			{
			// The base class is told not to marshal change notifications itself; they are raised
			// from whichever call changes this collection.
			AutomaticallyDispatchChangeNotifications = false;
			}

		private void SetCollection(ObservableCollection<T> SourceCollection)
			{
			// Existing contents are dropped before the new source is loaded, so nothing from a
			// previous source remains.
			ClearItems();
			if (m_SourceCollection != null)
				{
				m_SourceCollection.CollectionChanged -= SourceCollectionOnCollectionChanged;
				}

			if (SourceCollection != null)
				{
				m_SourceCollection = SourceCollection;
				// The handler is attached first; then each source item goes through TryAdd, so it
				// is filtered, placed by the comparer and, where possible, watched for property
				// changes.
				m_SourceCollection.CollectionChanged += SourceCollectionOnCollectionChanged;
				SourceCollection.ForEach(TryAdd);
				}
			else
				{
				m_SourceCollection = null;
				}
			}

		public void Dispose()
			{
			if (m_SourceCollection != null)
				{
				// Only the source subscription is released; Dispose does not touch the per-item
				// property subscriptions.
				m_SourceCollection.CollectionChanged -= SourceCollectionOnCollectionChanged;
				}
			}

		#endregion
		public void FilterData()
			{
			if (m_SourceCollection == null)
				{
				return;
				}

			// All three sets compare by reference, not Equals, so two equal but distinct objects
			// count as different items.
			var ItemsToRemove = DiffResolver.Removed(Items, m_SourceCollection, (Arg1, Arg2) => ReferenceEquals(Arg1, Arg2));
			var NewItems = DiffResolver.Added(Items, m_SourceCollection, (Arg1, Arg2) => ReferenceEquals(Arg1, Arg2));
			var UpdatedItems = DiffResolver.Updated(Items, m_SourceCollection, (Arg1, Arg2) => ReferenceEquals(Arg1, Arg2));

			// Additions go through TryAdd so they are filtered and placed by the comparer;
			// removals below use base.Remove because the public Remove here has an empty body.
			foreach (var NewItem in NewItems)
				{
				TryAdd(NewItem);
				}

			foreach (var ItemToRemove in ItemsToRemove)
				{
				base.Remove(ItemToRemove);
				}

			// Items still present that no longer pass the filter are dropped; this loop only
			// removes.
			foreach (var UpdatedItem in UpdatedItems)
				{
				if (!IsItemValid(UpdatedItem))
					{
					base.Remove(UpdatedItem);
					}
				}
			}

		public void RefreshFilter()
			{
			if (m_SourceCollection == null)
				{
				return;
				}
			// Notifications are suspended during the clear-and-refill so listeners are not
			// notified once per item.
			using (SuspendChangeNotifications())
				{
				base.Clear();
				foreach (var Item in m_SourceCollection)
					{
					if (IsItemValid(Item))
						{
						// Items are appended in source order here; the comparer is not consulted.
						base.Add(Item);
						}
					}
				}
			}

		public void SortData()
			{
			// Re-sorts with the current Comparer without changing it.
			Sorting.SortCollection(this, Comparer);
			}

		/// <summary>Sorts by the comparison and keeps the items in that order from now on.</summary>
		public void Sort(Comparison<T> Comparison)
			{
			// Assigning Comparer runs OnComparerUpdated, which sorts now, and CalcNewItemPos keeps
			// later inserts in that order.
			Comparer = Comparer<T>.Create(Comparison);
			}

		/// <summary>
		/// The mutators below hide the base ones with empty bodies, so calls made through a
		/// FilteredCollection&lt;T&gt; reference change nothing; the class itself changes its
		/// contents through base calls driven by the source and the filter.
		/// </summary>
		[Obsolete]
		public new void Add(T Item)
			{
			}

		[Obsolete]
		public new void Remove(T Item)
			{
			}

		[Obsolete]
		public new void RemoveAt(Int32 index)
			{
			}

		[Obsolete]
		public new void RemoveItems(System.Collections.IEnumerable Ignored)
			{
			}

		[Obsolete]
		public new void RemoveItems(System.Collections.Generic.IEnumerable<T> Ignored)
			{
			}

		[Obsolete]
		public new void AddItems(System.Collections.IEnumerable Ignored)
			{
			}

		[Obsolete]
		public new void AddItems(System.Collections.Generic.IEnumerable<T> Ignored)
			{
			}

		[Obsolete]
		public new void Clear()
			{
			}

		[Obsolete]
		public new void InsertItems(System.Collections.IEnumerable Collection, Int32 Index)
			{
			}

		[Obsolete]
		public new void InsertItems(System.Collections.Generic.IEnumerable<T> Collection, Int32 Index)
			{
			}

		[Obsolete]
		public new void Move(Int32 OldIndex, Int32 NewIndex)
			{
			}

		[Obsolete]
		public new void Insert(Int32 index, T item)
			{
			}

		[Obsolete]
		public new void Reset()
			{
			}

		private void OnComparerUpdated()
			{
			Sorting.SortCollection(this, Comparer);
			}

		private void OnAddToSource(System.Collections.IList NewItems)
			{
			// Each new item is filtered and placed on its own, so the items of one multi-item add
			// may end up spread through a sorted list.
			foreach (T Item in NewItems)
				{
				TryAdd(Item);
				}
			}

		private void OnRemoveFromSource(System.Collections.IList RemovedItems)
			{
			// base.Remove simply returns false for an item that was filtered out and never added.
			foreach (T Item in RemovedItems)
				{
				base.Remove(Item);
				}
			}

		private void TryAdd(T NewItem)
			{
			// Subscribing comes before the filter check so an item rejected now can still enter
			// later, when a property change makes SyncChangedItem test it again.
			TryToSubscribePropertyChanged(NewItem);

			if (!IsItemValid(NewItem))
				{
				return;
				}
			var NewItemPos = CalcNewItemPos(NewItem);
			base.Insert(NewItemPos, NewItem);
			}

		private Int32 CalcNewItemPos(T NewItem)
			{
			// Example: with 4 items and no comparer the new item goes to index 4, the end.
			var NewItemPos = Count;
			if (m_Comparer == null)
				{
				return NewItemPos;
				}
			NewItemPos = this.FindInsertionIndexAfter(NewItem, m_Comparer);
			return NewItemPos;
			}

		private void TryToSubscribePropertyChanged(T NewItem)
			{
			// The test is on the static type T, so if T does not implement INotifyPropertyChanged
			// no item is watched, even when its runtime type does.
			if (!(typeof(INotifyPropertyChanged).IsAssignableFrom(typeof(T))))
				{
				return;
				}
			this.SubscribeToWeakPropertyChangedEvent(NewItem, ItemOnPropertyChanged);
			}

		private void ItemOnPropertyChanged(Object Sender, PropertyChangedEventArgs E)
			{
			SyncChangedItem((T)Sender);
			}

		private void SyncChangedItem(T Item)
			{
			// An item already shown leaves when it fails the filter; an item that still passes
			// stays at its index even if its sort key changed.
			if (IndexOf(Item) != -1)
				{
				if (!IsItemValid(Item))
					{
					base.Remove(Item);
					}
				}
			else
				{
				// An absent item is re-added only while the source still holds it, since item
				// subscriptions outlive removal from the source.
				if (m_SourceCollection != null && m_SourceCollection.Contains(Item) && IsItemValid(Item))
					{
					base.Insert(CalcNewItemPos(Item), Item);
					}
				}
			}

		private Boolean IsItemValid(T NewItem)
			{
			return ((Filter == null) ||
					((Filter != null) && Filter(NewItem)));
			}

		private void SourceCollectionOnCollectionChanged(Object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
			{
			switch (NotifyCollectionChangedEventArgs.Action)
				{
				case NotifyCollectionChangedAction.Add:
					OnAddToSource(NotifyCollectionChangedEventArgs.NewItems);
					break;
				case NotifyCollectionChangedAction.Remove:
					OnRemoveFromSource(NotifyCollectionChangedEventArgs.OldItems);
					break;
				case NotifyCollectionChangedAction.Replace:
					// A replace is handled as remove-then-add so the new item gets its own filter
					// check and sorted position.
					OnRemoveFromSource(NotifyCollectionChangedEventArgs.OldItems);
					OnAddToSource(NotifyCollectionChangedEventArgs.NewItems);
					break;
				case NotifyCollectionChangedAction.Move:
					// Source moves are ignored, so the order here can drift from the source until
					// Reorder is called.
					break;
				case NotifyCollectionChangedAction.Reset:
					// A reset, such as from Clear on the source, carries no item lists, so
					// contents are reconciled by diff and a reset is then raised for listeners.
					FilterData();
					OnReset();
					break;
				default:
					throw new ArgumentOutOfRangeException();
				}
			}

		private void OnReset()
			{
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}

		public void Reorder()
			{
			// Union keeps source order, then adds items found only here, dropping duplicates by
			// default equality; each item present here moves to the next index. Example: source
			// [a,b,c], here [c,a]: a moves from 1 to 0, b is skipped as absent, c stays at 1,
			// giving [a,c].
			var union = m_SourceCollection.Union(this).ToList();
			var NewIndex = 0;
			for (Int32 i = 0; i < union.Count; i++)
				{
				var OldIndex = IndexOf(union[i]);
				if (OldIndex == -1)
					{
					continue;
					}
				base.Move(OldIndex, NewIndex++);
				}
			}

		}
	}

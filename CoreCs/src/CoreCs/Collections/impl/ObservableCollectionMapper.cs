/*
 * Keeps an ObservableCollection that mirrors any enumerable source: each source element is turned
 * into a TItem by the supplied factory, and a fixed set of additional items is kept in front of
 * them. When the source raises CollectionChanged, the matching Add, Remove, Replace, Move or Reset
 * is replayed here, with indexes shifted past the additional items. Source events are handled on
 * the SynchronizationContext captured at construction. The public mutators it hides throw, and
 * Dispose unsubscribes from the source and disposes the items when TItem implements IDisposable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using Catel;
using Catel.MVVM;
using Catel.Reflection;
using CoreCs.Collections;
using CoreCs.MethodExt;

namespace CoreCs.Collections.impl
{
	/// <summary>
	/// Реализует синхронизацию двух коллекций. Нельзя добавлять или удалять элементы из этой коллекции
	/// в теле обработчика события, так как такие действия повлияют на исходную коллекцию.
	/// При изменении исходной коллекции генерирует полную информацию об изменениях и передача её
	/// вызывающей стороне.
	/// </summary>
	public class ObservableCollectionMapper<TItem> : ObservableCollection<TItem>, IDisposable
	{
		public ObservableCollectionMapper(IEnumerable Source, Func<object, TItem> ItemFactory,
							              Boolean UseAdvancedArgs = false, params TItem[] AdditionalItems)
		{
			Argument.IsNotNull("Source", Source);
			Argument.IsNotNull("ItemFactory", ItemFactory);

			// AdditionalItems is null when a caller passes null explicitly to the params array, so
			// it falls back to an empty array and every later loop and offset can read it
			// unchecked.
			m_AdditionalItems = AdditionalItems ?? new TItem[0];
			m_UseAdvancedArgs = UseAdvancedArgs;

			m_Source = Source;
			m_ItemFactory = ItemFactory;

			AddItemsFromSource();
		}		
		
		public ObservableCollectionMapper(IEnumerable Source, Func<object, TItem> ItemFactory,
								          IEnumerable<TItem> AdditionalItems = null,
		                                  Boolean UseAdvancedArgs = false)
			: this(Source, ItemFactory, UseAdvancedArgs, (AdditionalItems != null) ? AdditionalItems.ToArray() : new TItem[0])
		{}

		protected IEnumerable Source { get { return m_Source; } }

		protected virtual Boolean IsItemsDisposable { get { return m_IsItemsDisposable; } }

		public void Dispose()
		{
			if (m_Source is INotifyCollectionChanged)
				((INotifyCollectionChanged)m_Source).CollectionChanged -= OnSourceCollectionChanged;

			if (IsItemsDisposable)
			{
				foreach (IDisposable Item in this)
					Item.Dispose();

				m_AdditionalItems.ForEach(t => { ((IDisposable)t).Dispose(); });
			}
		}
		
		/// <summary>
		/// Notifications are dropped while a Reset rebuild adds items one by one. Only changes
		/// replayed from the source, with m_IsInUpdateMode set, are wrapped by
		/// AdvancedNotifyCollectionChangedEventArgs when advanced args are on.
		/// </summary>
		protected sealed override void OnCollectionChanged(NotifyCollectionChangedEventArgs E)
		{
			if (m_SuspendNotifications)
				return;

			base.OnCollectionChanged(m_UseAdvancedArgs && m_IsInUpdateMode ? AdvancedNotifyCollectionChangedEventArgs.CreateFrom(E) : E);
		}

		/// <summary>
		/// With two additional items, source index 0 maps to 2 here, because the additional items
		/// always occupy the first slots.
		/// </summary>
		protected int GetRealItemIndex(int Index) { return Index + m_AdditionalItems.Length; }
		
		protected virtual void OnSourceCollectionChanged(object Args)
		{
			var E = (NotifyCollectionChangedEventArgs)Args;

			m_IsInUpdateMode = true;

			switch (E.Action)
			{
				case NotifyCollectionChangedAction.Add:
					Add(E);
					break;

				case NotifyCollectionChangedAction.Move:
					if (E.OldItems.Count == 1)
						base.Move(GetRealItemIndex(E.OldStartingIndex), GetRealItemIndex(E.NewStartingIndex));
					else
					{
						// For example, with one additional item and two items moved from source
						// index 1 to 4, the real indexes are 2 and 5. Both are removed at 2, the
						// target drops to 5 - 2 = 3, and they are reinserted at 3 and 4.
						int NewStartingIndex = GetRealItemIndex(E.NewStartingIndex);
						int OldStartingIndex = GetRealItemIndex(E.OldStartingIndex);
						int ItemCount = E.OldItems.Count;

						var MoveItems = this.Skip(OldStartingIndex).Take(ItemCount).ToList();

						for (int i = 0; i < ItemCount; i++)
							base.RemoveAt(OldStartingIndex);

						if (NewStartingIndex > OldStartingIndex)
							NewStartingIndex -= ItemCount;

						for (int i = 0; i < MoveItems.Count; i++)
							base.Insert(NewStartingIndex + i, MoveItems[i]);
					}
					break;

				case NotifyCollectionChangedAction.Remove:
					Remove(E);
					break;

				case NotifyCollectionChangedAction.Replace:
					Remove(E);
					Add(E);
					break;

				case NotifyCollectionChangedAction.Reset:
					// Only source-derived items are disposed, since the additional items stay for
					// the life of the mapper.
					if (IsItemsDisposable)
					{
						foreach (IDisposable Item in this.Skip(m_AdditionalItems.Length))
							Item.Dispose();
					}

					base.Clear();
					AddAdditionalItems();

					// Per-item Add events are muted so listeners get one Reset after the rebuild.
					// If the source is empty, the Reset raised by base.Clear has already told
					// them.
					m_SuspendNotifications = true;
					Boolean ItemsAdded = false;
					foreach (object Item in m_Source)
					{
						ItemsAdded = true;
						base.Add(m_ItemFactory(Item));
					}

					m_SuspendNotifications = false;

					if (ItemsAdded)
						OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));


					if (E.NewItems != null)
					{
						foreach (object Item in E.NewItems)
							base.Add(m_ItemFactory(Item));
					}

					break;
			}

			m_IsInUpdateMode = false;
		}
		
		void AddItemsFromSource()
		{
			AddAdditionalItems();

			foreach (object Item in m_Source)
				base.Add(m_ItemFactory(Item));

			if (m_Source is INotifyCollectionChanged)
				((INotifyCollectionChanged)m_Source).CollectionChanged += OnSourceCollectionChanged;

			// Decided from the TItem type, not from each instance, so every cast to IDisposable
			// relies on this flag.
			m_IsItemsDisposable = typeof(TItem).ImplementsInterfaceEx<IDisposable>();
		}
		
		/// <summary>
		/// A change raised on another thread is posted to the captured context and handled later.
		/// With no captured context it runs at once on the raising thread.
		/// </summary>
		void OnSourceCollectionChanged(object Sender, NotifyCollectionChangedEventArgs E)
		{
			if (m_SynchronizationContext == null || SynchronizationContext.Current == m_SynchronizationContext)
				OnSourceCollectionChanged(E);
			else
				m_SynchronizationContext.Post(OnSourceCollectionChanged, E);
		}

		void AddAdditionalItems()
		{
			foreach (var Item in m_AdditionalItems)
				base.Add(Item);
		}
		
		/// <summary>
		/// The same index is used on every pass because each RemoveAt shifts the following items
		/// down into that slot.
		/// </summary>
		void Remove(NotifyCollectionChangedEventArgs Args)
		{
			for (int i = 0; i < Args.OldItems.Count; i++)
			{
				int Index = GetRealItemIndex(Args.OldStartingIndex);
				if (IsItemsDisposable)
					((IDisposable)this[Index]).Dispose();

				base.RemoveAt(Index);
			}
		}
		
		/// <summary>
		/// New items are created by the factory and inserted in order from the shifted start index.
		/// </summary>
		void Add(NotifyCollectionChangedEventArgs Args)
		{
			for (int i = 0; i < Args.NewItems.Count; i++)
				base.Insert(GetRealItemIndex(Args.NewStartingIndex + i), m_ItemFactory(Args.NewItems[i]));
		}

		/// <summary>
		/// The standard mutators are hidden and throw, because the contents must change only
		/// through the source. Obsolete with error set turns calls through this type into compile
		/// errors.
		/// </summary>
		[Obsolete("Не поддерживается", true)]
		new public void Add(TItem Ignored)
		{
			throw new NotSupportedException();
		}
		
		[Obsolete("Не поддерживается", true)]
		new public bool Remove(TItem Ignored)
		{
			throw new NotSupportedException();
		}
		
		[Obsolete("Не поддерживается", true)]
		new public void RemoveAt(int Ignored)
		{
			throw new NotSupportedException();
		}
		
		[Obsolete("Не поддерживается", true)]
		new public void Insert(int Index, TItem Ignored)
		{
			throw new NotSupportedException();
		}

		[Obsolete("Не поддерживается", true)]
		new public void Move(int OldIndex, int NewIndex)
		{
			throw new NotSupportedException();
		}

		[Obsolete("Не поддерживается", true)]
		new public void Clear()
		{
			throw new NotSupportedException();
		}

		readonly IEnumerable m_Source;
		readonly Func<object, TItem> m_ItemFactory;
		readonly TItem[] m_AdditionalItems;
		readonly SynchronizationContext m_SynchronizationContext = SynchronizationContext.Current;
		readonly bool m_UseAdvancedArgs;
		bool m_IsItemsDisposable;
		bool m_SuspendNotifications;
		bool m_IsInUpdateMode;	
	}
}

/*
 * Merges two sources of the same element type into one observable list that holds one result per
 * key. Each source element is reduced to a key. The first element with a new key creates a result
 * through the factory and the defaults action, and every element with that key is then passed to
 * the updater. The key-to-result dictionary and the list are kept in step, and sources that raise
 * change events are followed: adds update or create, removes drop a result only when the other
 * source no longer has its key, and resets rebuild everything.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using Catel.Data;
using Catel.Reflection;

namespace CoreCs.Collections.impl
{
	public class SameTypeCollectionsMerger<TIn, TKey, TOut> : ObservableCollection<TOut>, IDisposable
	{
		#region Fields

		/// <summary>
		/// Set only around the rebuild on reset, so the per-item Clear and Add events from
		/// Initialize are swallowed and replaced by one Reset event.
		/// </summary>
		private bool m_SuspendNotifications;

		private readonly IEnumerable<TIn> m_First;
		private readonly IEnumerable<TIn> m_Second;
		private readonly Func<TIn, TKey> m_KeySelector;
		private readonly IEqualityComparer<TKey> m_KeyComparer;
		private readonly Func<TKey, TOut> m_ResultFactrory;

		private readonly Action<TIn, TOut> m_ResultUpdater;
		private readonly Action<TOut> m_SetDefaults;

		/// <summary>
		/// Captured when the merger is constructed; source events that arrive on another context
		/// are posted back to it.
		/// </summary>
		private readonly SynchronizationContext m_SynchronizationContext = SynchronizationContext.Current;

		private readonly bool m_DisposeItems;

		/// <summary>
		/// Maps each key to its single result object; every result in the list is also held here
		/// under its key, compared with m_KeyComparer.
		/// </summary>
		private readonly Dictionary<TKey, TOut> m_Items;

		#endregion

		public SameTypeCollectionsMerger(IEnumerable<TIn> First, IEnumerable<TIn> Second, Func<TIn, TKey> KeySelector, IEqualityComparer<TKey> KeyComparer, Func<TKey, TOut> ResultFactrory, Action<TIn, TOut> ResultUpdater = null, Action<TOut> SetDefaults = null)
		{
			m_First = First;
			m_Second = Second;
			m_KeySelector = KeySelector;
			m_KeyComparer = KeyComparer;
			m_ResultFactrory = ResultFactrory;
			m_ResultUpdater = ResultUpdater;
			m_SetDefaults = SetDefaults;

			m_Items = new Dictionary<TKey, TOut>(m_KeyComparer);

			var inFirst = m_First as INotifyCollectionChanged;
			if (inFirst != null)
			{
				inFirst.CollectionChanged += OnSourceCollectionChanged;
			}
			var inSecond = m_Second as INotifyCollectionChanged;
			if (inSecond != null)
			{
				inSecond.CollectionChanged += OnSourceCollectionChanged;
			}
			// Results are disposed on removal, on reset and in Dispose only when TOut implements
			// IDisposable.
			m_DisposeItems = typeof (TOut).ImplementsInterfaceEx<IDisposable>();
			Initialize();
		}

		public void Dispose()
		{
			if (m_DisposeItems)
			{
				foreach (IDisposable item in this)
				{
					item.Dispose();
				}
			}

			var inFirst = m_First as INotifyCollectionChanged;
			if (inFirst != null)
			{
				inFirst.CollectionChanged -= OnSourceCollectionChanged;
			}
			var inSecond = m_Second as INotifyCollectionChanged;
			if (inSecond != null)
			{
				inSecond.CollectionChanged -= OnSourceCollectionChanged;
			}
		}

		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs E)
		{
			if (m_SuspendNotifications)
			{
				return;
			}
			base.OnCollectionChanged(E);
		}

		#region Private

		private void Initialize()
		{
			if (m_DisposeItems)
			{
				foreach (IDisposable item in this)
				{
					item.Dispose();
				}
			}
			Clear();
			m_Items.Clear();
			TKey key;
			TOut outItem;
			// Keys must be unique within First: a second element with a key already seen makes
			// Dictionary.Add throw.
			if (m_First != null)
			{
				foreach (var item in m_First)
				{
					key = m_KeySelector(item);
					outItem = m_ResultFactrory(key);
					if (m_SetDefaults != null)
					{
						m_SetDefaults(outItem);
					}
					if (m_ResultUpdater != null)
					{
						m_ResultUpdater(item, outItem);
					}
					m_Items.Add(key, outItem);
				}
			}
			if (m_Second != null)
			{
				foreach (var item in m_Second)
				{
					key = m_KeySelector(item);
					outItem = default(TOut);
					bool isAdd = false;
					// An element of Second whose key came from First only runs the updater on the
					// existing result, so Second's values are applied after First's. For example,
					// keys A,B in First and B,C in Second give three results, and B is updated
					// twice.
					if (!m_Items.TryGetValue(key, out outItem))
					{
						outItem = m_ResultFactrory(key);
						if (m_SetDefaults != null)
						{
							m_SetDefaults(outItem);
						}
						isAdd = true;
					}
					if (m_ResultUpdater != null)
					{
						m_ResultUpdater(item, outItem);
					}
					if (isAdd)
					{
						m_Items.Add(key, outItem);
					}
				}
			}
			// The list is filled only after both sources are read, in the dictionary's enumeration
			// order.
			foreach (var item in m_Items.Values)
			{
				Add(item);
			}
		}

		private void OnSourceCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
		{
			if (m_SynchronizationContext == null || SynchronizationContext.Current == m_SynchronizationContext)
			{
				OnSourceCollectionChanged(new State(Sender, Args));
				return;
			}
			m_SynchronizationContext.Post(OnSourceCollectionChanged, new State(Sender, Args));
		}

		private void OnSourceCollectionChanged(object O)
		{
			var state = O as State;
			var sender = state.Sender;
			var args = state.Args;
			switch (args.Action)
			{
				case NotifyCollectionChangedAction.Add:
					OnAddToSource(args, sender);
					break;
				case NotifyCollectionChangedAction.Remove:
					OnRemoveFromSource(args, sender);
					break;
				// Replaced and moved source elements leave the merged results unchanged.
				case NotifyCollectionChangedAction.Replace:
				case NotifyCollectionChangedAction.Move:
					break;
				case NotifyCollectionChangedAction.Reset:
					OnReset();
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		private void OnAddToSource(NotifyCollectionChangedEventArgs Args, object Sender)
		{
			if (Args.NewItems != null)
			{
				foreach (var item in Args.NewItems)
				{
					UpdateItem(item, Sender);
				}
			}
		}

		private void OnRemoveFromSource(NotifyCollectionChangedEventArgs Args, object Sender)
		{
			if (Args.OldItems != null)
			{
				foreach (var item in Args.OldItems)
				{
					RemoveItem(item, Sender);
				}
			}
		}

		private void OnReset()
		{
			m_SuspendNotifications = true;
			Initialize();
			m_SuspendNotifications = false;
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		private void UpdateItem(object Item, object Sender)
		{
			var newItem = (TIn) Item;
			var key = m_KeySelector(newItem);
			TOut outItem;
			outItem = default(TOut);
			bool isAdd = false;
			// isAdd records whether the key was new; the result goes into the list and the
			// dictionary only after the updater has run.
			if (isAdd = !m_Items.TryGetValue(key, out outItem))
			{
				outItem = m_ResultFactrory(key);
				if (m_SetDefaults != null)
				{
					m_SetDefaults(outItem);
				}
			}
			
			if (m_ResultUpdater != null)
			{
				m_ResultUpdater(newItem, outItem);
			}
			if (isAdd)
			{
				Add(outItem);
				m_Items.Add(key, outItem);
			}
		}

		private void RemoveItem(object Item, object Sender)
		{
			// The sender is matched by reference to decide which source lost the element; the
			// other source is then searched linearly for the same key.
			if (Sender == m_First) // remove from first
			{
				var oldItem = (TIn) Item;
				TKey key = m_KeySelector(oldItem);
				var itemToRemove = m_Items[key];
				if (m_Second == null || !m_Second.Any(t => m_KeyComparer.Equals(m_KeySelector(t), key))) // second has no implementations
				{
					if (m_DisposeItems)
					{
						(itemToRemove as IDisposable).Dispose();
					}
					Remove(itemToRemove);
					m_Items.Remove(key);
				}
				else
				{
					// The key still exists in Second, so the shared result is reset to defaults
					// and refilled from the first matching element of Second.
					var secondItem = m_Second.FirstOrDefault(t => m_KeyComparer.Equals(m_KeySelector(t), key));
					if (m_SetDefaults != null)
					{
						m_SetDefaults(itemToRemove);
					}
					if (m_ResultUpdater != null)
					{
						m_ResultUpdater(secondItem, itemToRemove);
					}
				}
			}
			if (Sender == m_Second) // remove from second
			{
				var oldItem = (TIn)Item;
				var key = m_KeySelector(oldItem);
				var itemToRemove = m_Items[key];
				if (m_First == null || !m_First.Any(t => m_KeyComparer.Equals(m_KeySelector(t), key)))
				{
					if (m_DisposeItems)
					{
						(itemToRemove as IDisposable).Dispose();
					}
					Remove(itemToRemove);
					m_Items.Remove(key);
				}
				else
				{
					var firstItem = m_First.FirstOrDefault(t => m_KeyComparer.Equals(m_KeySelector(t), key));
					if (m_SetDefaults != null)
					{
						m_SetDefaults(itemToRemove);
					}
					if (m_ResultUpdater != null)
					{
						m_ResultUpdater(firstItem, itemToRemove);
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Carries the sender and the arguments through SynchronizationContext.Post, which accepts
		/// a single object as state.
		/// </summary>
		private class State
		{
			#region Properties

			public object Sender { get; private set; }

			public NotifyCollectionChangedEventArgs Args { get; private set; }

			#endregion

			public State(object Sender, NotifyCollectionChangedEventArgs Args)
			{
				this.Sender = Sender;
				this.Args = Args;
			}
		}
	}
}

/*
 * Keeps one observable list of results merged from two sources by key, with one result per key
 * found in either source. Initialize builds the key-to-result dictionary from both sources and
 * fills the list. After that, change events from sources that raise them are routed onto the
 * thread context captured at construction. Added items create or update results, removed items
 * either drop a result or reset its side to defaults, and a Reset rebuilds everything and raises a
 * single Reset. Dispose disposes the results when the result type is disposable and detaches the
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using Catel.Reflection;

namespace CoreCs.Collections.impl
{
    public sealed class CollectionMerger<TIn1, TIn2, TKey, TResult> : ObservableCollection<TResult>, IDisposable
    {
        /// <summary>
        /// Bundles sender and event args into one object so they fit the single state argument of
        /// SynchronizationContext.Post.
        /// </summary>
        private sealed class State
        {
            public State(object Sender, NotifyCollectionChangedEventArgs Args)
            {
                this.Sender = Sender;
                this.Args = Args;
            }

            public object Sender { get; private set; }
            public NotifyCollectionChangedEventArgs Args { get; private set; }
        }

        /// <summary>
        /// Captured on the constructing thread; it is null when that thread has no context, and
        /// events are then handled on whatever thread raises them.
        /// </summary>
        private readonly SynchronizationContext m_SynchronizationContext = SynchronizationContext.Current;

        private bool m_SuspendNotifications;

        private readonly IEnumerable<TIn1> m_First;
        private readonly IEnumerable<TIn2> m_Second;
        private readonly Func<TIn1, TKey> m_FirstKeySelector;
        private readonly Func<TIn2, TKey> m_SecondKeySelector;

        private readonly IEqualityComparer<TKey> m_KeyComparer;

        private readonly Func<TKey, TResult> m_ResultFactrory;

        private readonly Action<TIn1, TResult> m_FirstResultUpdater;
        private readonly Action<TResult> m_SetDefaultsForFirst;

        private readonly Action<TIn2, TResult> m_SecondResultUpdater;
        private readonly Action<TResult> m_SetDefaultsForSecond;

        private readonly bool m_DisposeItems;

        /// <summary>
        /// Key-to-result index built with the supplied comparer; the list itself holds the same
        /// result instances for binding.
        /// </summary>
        private readonly Dictionary<TKey, TResult> m_Items;

        public CollectionMerger(IEnumerable<TIn1> First,
                                IEnumerable<TIn2> Second,
                                Func<TIn1, TKey> FirstKeySelector,
                                Func<TIn2, TKey> SecondKeySelector,
                                IEqualityComparer<TKey> KeyComparer,
                                Func<TKey, TResult> ResultFactrory,
                                Action<TIn1, TResult> FirstResultUpdater,
                                Action<TResult> SetDefaultsForFirst,
                                Action<TIn2, TResult> SecondResultUpdater,
                                Action<TResult> SetDefaultsForSecond)
        {
            m_First = First;
            m_Second = Second;
            m_FirstKeySelector = FirstKeySelector;
            m_SecondKeySelector = SecondKeySelector;
            m_KeyComparer = KeyComparer;
            m_ResultFactrory = ResultFactrory;
            m_FirstResultUpdater = FirstResultUpdater;
            m_SetDefaultsForFirst = SetDefaultsForFirst;
            m_SecondResultUpdater = SecondResultUpdater;
            m_SetDefaultsForSecond = SetDefaultsForSecond;
            m_Items = new Dictionary<TKey, TResult>(m_KeyComparer);

            if (m_First is INotifyCollectionChanged)
                (m_First as INotifyCollectionChanged).CollectionChanged += OnSourceCollectionChanged;

            if (m_Second is INotifyCollectionChanged)
                (m_Second as INotifyCollectionChanged).CollectionChanged += OnSourceCollectionChanged;

            // Decided once from TResult through Catel's reflection helper, and used by both
            // Dispose and RemoveItem.
            m_DisposeItems = typeof (TResult).ImplementsInterfaceEx<IDisposable>();

            // Runs after the handlers are attached.
            try
            {
                Initialize();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            if (m_DisposeItems)
            {
                foreach (IDisposable item in this)
                    item.Dispose();
            }

            if (m_First is INotifyCollectionChanged)
                (m_First as INotifyCollectionChanged).CollectionChanged -= OnSourceCollectionChanged;

            if (m_Second is INotifyCollectionChanged)
                (m_Second as INotifyCollectionChanged).CollectionChanged -= OnSourceCollectionChanged;
        }

        /// <summary>
        /// Gate used during a Reset rebuild, so the Clear and Add calls in Initialize raise no
        /// per-item events.
        /// </summary>
        protected sealed override void OnCollectionChanged(NotifyCollectionChangedEventArgs E)
        {
            if (m_SuspendNotifications)
                return;

            base.OnCollectionChanged(E);
        }

        /// <summary>
        /// Example: First keys A and B with Second keys B and C give three results. A gets first
        /// data and second defaults, B gets both, and C gets first defaults and second data. A key
        /// repeated within First makes Dictionary.Add throw, while a key repeated within Second
        /// updates the same result again.
        /// </summary>
        private void Initialize()
        {
            Clear();
            m_Items.Clear();

            if (m_First != null)
            {
                foreach (var item in m_First)
                {
                    var key = m_FirstKeySelector(item);
                    var resultItem = m_ResultFactrory(key);

                    m_FirstResultUpdater(item, resultItem);
                    m_SetDefaultsForSecond(resultItem);

                    m_Items.Add(key, resultItem);
                }
            }

            if (m_Second != null)
            {
                foreach (var item in m_Second)
                {
                    var key = m_SecondKeySelector(item);

                    TResult resultItem;
                    Boolean add = false;
                    if (!m_Items.TryGetValue(key, out resultItem))
                    {
                        resultItem = m_ResultFactrory(key);
                        m_SetDefaultsForFirst(resultItem);
                        add = true;
                    }

                    m_SecondResultUpdater(item, resultItem);

                    if (add)
                        m_Items.Add(key, resultItem);
                }
            }

            // List order follows the dictionary's enumeration, not the order of either source.
            foreach (var item in m_Items.Values)
                Add(item);
        }

        private void OnSourceCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            // If already on the captured context, or none was captured, the change is handled
            // inline; otherwise it is posted so the list changes on its owning thread.
            if (m_SynchronizationContext == null || SynchronizationContext.Current == m_SynchronizationContext)
            {
                OnSourceCollectionChanged(new State(Sender, Args));
            }
            else
            {
                m_SynchronizationContext.Post(OnSourceCollectionChanged, new State(Sender, Args));
            }
        }

        private void OnSourceCollectionChanged(object O)
        {
            var state = O as State;
            var sender = state.Sender;
            var args = state.Args;

            // Reset carries no item lists, so the whole merge is rebuilt from both sources.
            if (args.Action == NotifyCollectionChangedAction.Reset)
            {
                m_SuspendNotifications = true;
                if (m_DisposeItems)
                {
                    foreach (IDisposable item in this)
                        item.Dispose();
                }
                Initialize();
                m_SuspendNotifications = false;
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

                return;
            }

            // New items are handled before old ones, so for a Replace the incoming item is merged
            // before the outgoing one is removed.
            if (args.NewItems != null)
            {
                foreach (var item in args.NewItems)
                    UpdateItem(item, sender);
            }

            if (args.OldItems != null)
            {
                foreach (var item in args.OldItems)
                    RemoveItem(item, sender);
            }
        }

        private void UpdateItem(object Item, object Sender)
        {
            // Sender is matched by reference against the stored sources to pick the cast, key
            // selector and updater.
            if (Sender == m_First)
            {
                var entity = (TIn1) Item;
                var key = m_FirstKeySelector(entity);

                TResult result;
                Boolean add = false;
                // An existing result for the key is updated in place; a new one is added to the
                // list and the index only after the updater has filled it.
                if (!m_Items.TryGetValue(key, out result))
                {
                    result = m_ResultFactrory(key);
                    m_SetDefaultsForSecond(result);
                    add = true;
                }

                m_FirstResultUpdater(entity, result);

                if (add)
                {
                    Add(result);
                    m_Items.Add(key, result);
                }
            }

            if (Sender == m_Second)
            {
                var entity = (TIn2) Item;
                var key = m_SecondKeySelector(entity);

                TResult res;
                Boolean add = false;
                if (!m_Items.TryGetValue(key, out res))
                {
                    res = m_ResultFactrory(key);
                    m_SetDefaultsForFirst(res);
                    add = true;
                }

                m_SecondResultUpdater(entity, res);

                if (add)
                {
                    Add(res);
                    m_Items.Add(key, res);
                }
            }
        }

        private void RemoveItem(object Item, object Sender)
        {
            if (Sender == m_First)
            {
                var entity = (TIn1) Item;
                var key = m_FirstKeySelector(entity);
                if (m_First.Any(t => m_KeyComparer.Equals(m_FirstKeySelector(t), key)))
                    return;
                // The indexer throws KeyNotFoundException when no result exists for the key.
                var item = m_Items[key];

                // Scans the other source for the same key. If none has it, the result is disposed
                // when disposable and dropped; otherwise it stays and only this side is reset to
                // defaults.
                if (m_Second == null || !m_Second.Any(t => m_KeyComparer.Equals(m_SecondKeySelector(t), key)))
                {
                    if (m_DisposeItems)
                        (item as IDisposable).Dispose();

                    Remove(item);
                    m_Items.Remove(key);
                }
                else
                {
                    m_SetDefaultsForFirst(item);
                }
            }

            if (Sender == m_Second)
            {
                var entity = (TIn2) Item;
                var key = m_SecondKeySelector(entity);
                if (m_Second.Any(t => m_KeyComparer.Equals(m_SecondKeySelector(t), key)))
                    return;
                var item = m_Items[key];

                if (m_First == null || !m_First.Any(t => m_KeyComparer.Equals(m_FirstKeySelector(t), key)))
                {
                    if (m_DisposeItems)
                        (item as IDisposable).Dispose();

                    Remove(item);
                    m_Items.Remove(key);
                }
                else
                {
                    m_SetDefaultsForSecond(item);
                }
            }
        }
    }
}

// Stand-in for Catel (Catel.Core): an ObservableCollection whose change notifications can be
// suspended; while suspended, changes are collected and announced once, as a Reset, when the
// last suspension ends.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Catel.Collections
{
    public class FastObservableCollection<T> : ObservableCollection<T>
    {
        private int m_SuspendCount;
        private bool m_ChangedWhileSuspended;

        public FastObservableCollection()
        {
        }

        public FastObservableCollection(IEnumerable<T> collection)
            : this()
        {
            AddItems(collection);
        }

        /// <summary>When set, notifications are raised on the dispatcher of the current application.</summary>
        public bool AutomaticallyDispatchChangeNotifications { get; set; } = true;

        /// <summary>Suspends notifications until the returned token is disposed.</summary>
        public IDisposable SuspendChangeNotifications()
        {
            m_SuspendCount++;
            return new SuspensionToken(this);
        }

        public void AddItems(IEnumerable<T> collection)
        {
            AddItems((IEnumerable)collection);
        }

        /// <summary>Adds the items, each cast to T (so a list of values fills a collection of nullable values).</summary>
        public void AddItems(IEnumerable collection)
        {
            Argument.IsNotNull(nameof(collection), collection);
            using (SuspendChangeNotifications())
            {
                foreach (var item in collection.Cast<T>().ToList())
                    Add(item);
            }
        }

        public void RemoveItems(IEnumerable<T> collection)
        {
            Argument.IsNotNull(nameof(collection), collection);
            using (SuspendChangeNotifications())
            {
                foreach (var item in collection.ToList())
                    Remove(item);
            }
        }

        /// <summary>Replaces the whole contents with the given items.</summary>
        public void ReplaceRange(IEnumerable<T> collection)
        {
            Argument.IsNotNull(nameof(collection), collection);
            using (SuspendChangeNotifications())
            {
                var items = collection.ToList();
                Clear();
                foreach (var item in items)
                    Add(item);
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (m_SuspendCount > 0)
            {
                m_ChangedWhileSuspended = true;
                return;
            }
            Dispatch(() => base.OnCollectionChanged(e));
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (m_SuspendCount > 0)
            {
                m_ChangedWhileSuspended = true;
                return;
            }
            Dispatch(() => base.OnPropertyChanged(e));
        }

        private void Dispatch(Action action)
        {
            if (AutomaticallyDispatchChangeNotifications)
                DispatcherHelper.Invoke(action);
            else
                action();
        }

        private void Resume()
        {
            if (--m_SuspendCount > 0 || !m_ChangedWhileSuspended)
                return;
            m_ChangedWhileSuspended = false;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private sealed class SuspensionToken : IDisposable
        {
            private FastObservableCollection<T> m_Collection;

            public SuspensionToken(FastObservableCollection<T> collection)
            {
                m_Collection = collection;
            }

            public void Dispose()
            {
                m_Collection?.Resume();
                m_Collection = null;
            }
        }
    }
}

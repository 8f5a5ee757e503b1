/*
 * Subscribes to an ObservableCollection's CollectionChanged event at construction and relays every
 * change to a callback. The callback takes either the sender and event arguments or no parameters,
 * and Dispose removes the subscription.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;

namespace LibCommonCs.Mappers
{
    public class ObservableCollectionListener<T> : IDisposable
    {
        private readonly ObservableCollection<T> m_Source;
        private readonly Action<ObservableCollection<T>, NotifyCollectionChangedEventArgs> m_OnCollectionChangedWithParams;
        private readonly Action m_OnCollectionChangedWithoutParams;

        public ObservableCollectionListener(ObservableCollection<T> Source, Action<ObservableCollection<T>, NotifyCollectionChangedEventArgs> OnCollectionChanged)
            : this(Source)
        {
            m_OnCollectionChangedWithParams = OnCollectionChanged;
        }

        /// <summary>
        /// With CallActionOnInit true, the callback runs once right after subscribing, so the
        /// caller can react to the collection's current contents without waiting for a change.
        /// </summary>
        public ObservableCollectionListener(ObservableCollection<T> Source, Action OnCollectionChanged, bool CallActionOnInit = false)
            : this(Source)
        {
            m_OnCollectionChangedWithoutParams = OnCollectionChanged;
            if (CallActionOnInit)
            {
                m_OnCollectionChangedWithoutParams();
            }
        }
        
        private ObservableCollectionListener(ObservableCollection<T> Source)
        {
            m_Source = Source;
            m_Source.CollectionChanged += SourceOnCollectionChanged;
        }

        private void SourceOnCollectionChanged(Object Sender, NotifyCollectionChangedEventArgs Args)
        {
            if (m_OnCollectionChangedWithParams != null)
            {
                // The as cast yields null if the sender isn't an ObservableCollection<T>.
                m_OnCollectionChangedWithParams(Sender as ObservableCollection<T>, Args);
            }
            if (m_OnCollectionChangedWithoutParams != null)
            {
                m_OnCollectionChangedWithoutParams();
            }
        }

        public void Dispose()
        {
            // Until this runs, the source's event keeps a reference to this listener and its
            // callbacks.
            m_Source.CollectionChanged -= SourceOnCollectionChanged;
        }
    }
}

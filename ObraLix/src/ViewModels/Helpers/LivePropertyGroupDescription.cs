/*
 * Keeps a WPF CollectionView's grouping current when the grouped property changes on an item. It
 * weakly subscribes to PropertyChanged on the object that holds the end of the property path for
 * each item in the view. It rebuilds those subscriptions whenever the view's collection changes. A
 * matching change queues a refresh on the view's dispatcher. Dispose detaches the listeners and
 * the collection handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Threading;
using Catel;
using CoreCs.Helpers;
using CoreCs.MethodExt;

namespace ObraLix.ViewModels.Helpers
{
    public class LivePropertyGroupDescription : PropertyGroupDescription, IDisposable
    {
        readonly List<IWeakEventListener> m_CurrentListeners = new List<IWeakEventListener>();
        readonly CollectionView m_BoundView;
        readonly string m_PropertyPath;
        /// <summary>
        /// Last segment of the path, taken from the first item that Subscribe resolves and kept
        /// from then on; it stays null until the view has an item.
        /// </summary>
        string m_PropertyName;
       
        public LivePropertyGroupDescription(string PropertyName, CollectionView View) : base(PropertyName) 
        {
            m_BoundView = View;
            m_PropertyPath = PropertyName;

            InitPropertyListener();
        }

        public LivePropertyGroupDescription(string PropertyName, IValueConverter Converter, CollectionView View) : base(PropertyName, Converter) 
        {
            m_BoundView = View;
            m_PropertyPath = PropertyName;

            InitPropertyListener();
        }

        public LivePropertyGroupDescription(string PropertyName, IValueConverter Converter, StringComparison StringComparison, CollectionView View) : base(PropertyName, Converter, StringComparison) 
        {
            m_BoundView = View;
            m_PropertyPath = PropertyName;

            InitPropertyListener();
        }

        public void Dispose()
        {
            UnSubscribe();
            ((INotifyCollectionChanged)m_BoundView).CollectionChanged -= BoundViewOnCollectionChanged;
        }

       
        void InitPropertyListener()
        {            
            Subscribe();
            ((INotifyCollectionChanged)m_BoundView).CollectionChanged += BoundViewOnCollectionChanged;            
        }

        void ItemOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            // Only a change to the resolved name triggers a refresh. BeginInvoke defers the work,
            // so several changes queue several refreshes.
            if (Args.PropertyName == m_PropertyName)
                m_BoundView.Dispatcher.BeginInvoke(new Action(RefreshView));
        }

        void RefreshView()
        {
            // Refresh can move the current position, so the current item is saved first and
            // restored only if the view still contains it.
            object cur = m_BoundView.CurrentItem;

            m_BoundView.Refresh();

            if (m_BoundView.Contains(cur))
                m_BoundView.MoveCurrentTo(cur);
        }

        void BoundViewOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            // Drops every listener and resubscribes all items now in the view, so any kind of
            // collection change, including add, remove or reset, leaves the subscriptions matching
            // the view.
            UnSubscribe();
            Subscribe();
        }

        void Subscribe()
        {
            string propName;
            foreach (var item in m_BoundView)
            {
                object propHolder = PropertyDescriptorHelper.GetPropertyHolderFromPropertyPath(item, m_PropertyPath, out propName);
                if (m_PropertyName == null)
                {
                    m_PropertyName = propName;
                }                    

                // Holders that do not implement INotifyPropertyChanged get no listener, so changes
                // on them never regroup the view.
                if (propHolder is INotifyPropertyChanged)
                    m_CurrentListeners.Add(WeakEventListener.SubscribeToWeakPropertyChangedEvent(this, propHolder, ItemOnPropertyChanged));
            }
        }

        void UnSubscribe()
        {
            m_CurrentListeners.ForEach(t => t.Detach());
            m_CurrentListeners.Clear();

        }
    }
}

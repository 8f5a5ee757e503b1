/*
 * Mirrors changes from one observable collection into another, in one direction only, starting at
 * construction. Items already present are not copied until the source is reset. Dispose detaches
 * the handler and stops the mirroring.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace LibCommonCs.Collections.impl
{
    public class Synchronizer<T> : IDisposable
    {
        #region Fields
        private readonly ObservableCollection<T> m_SourceCollection;
        private readonly ObservableCollection<T> m_DestinationCollection;
        #endregion

        public Synchronizer(ObservableCollection<T> SourceCollection, ObservableCollection<T> DestinationCollection)
        {
            Catel.Argument.IsNotNull("DestinationCollection", DestinationCollection);
            Catel.Argument.IsNotNull("SourceCollection", SourceCollection);
            m_SourceCollection = SourceCollection;
            m_DestinationCollection = DestinationCollection;
            m_SourceCollection.CollectionChanged += SourceCollectionOnCollectionChanged;
        }

        public void Dispose()
        {
            m_SourceCollection.CollectionChanged -= SourceCollectionOnCollectionChanged;
        }

        private void SourceCollectionOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs E)
        {
            NotifyCollectionChangedAction action = E.Action;
            switch (action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var item in E.NewItems)
                    {
                        m_DestinationCollection.Add((T) item);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var item in E.OldItems)
                    {
                        // Removes the first equal item in the destination, which may not sit at
                        // the same position as in the source.
                        m_DestinationCollection.Remove((T) item);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // A reset rebuilds the destination as a full copy of the source, dropping
                    // anything that other code added to the destination.
                    m_DestinationCollection.Clear();
                    foreach (var item in m_SourceCollection)
                    {
                        m_DestinationCollection.Add(item);
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    // Old and new items are paired by position, and an old item not found in the
                    // destination has its replacement appended. For example, replacing a with b
                    // when the destination lacks a adds b at the end.
                    for (int i = 0; i < E.OldItems.Count; i++)
                    {
                        int index = m_DestinationCollection.IndexOf((T) E.OldItems[i]);
                        if (index >= 0)
                        {
                            m_DestinationCollection[index] = (T) E.NewItems[i];
                        }
                        else
                        {
                            m_DestinationCollection.Add((T) E.NewItems[i]);
                        }
                    }
                    break;
                // Moves are ignored, so after one the destination's order can differ from the
                // source's.
                case NotifyCollectionChangedAction.Move:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}

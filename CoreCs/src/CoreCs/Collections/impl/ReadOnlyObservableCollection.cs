using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Catel;
using Catel.Collections;

namespace CoreCs.Collections.impl {

    /// <summary>
    /// Реализиует коллекцию, которая только добавляет объекты из другой и сама хранит список отслеживаемых объектов.
    /// Полезно для реализации односторонних коллекций. Методы по добавлению элементов в коллекцию запрещены и ничего не делают.
    /// </summary>
    /// <typeparam name="T"> Тип элементов </typeparam>
    public class ReadOnlyObservableCollection<T> : FastObservableCollection<T>, IDisposable
    {
        private readonly ObservableCollection<T> m_SourceCollection;

        /// <summary>
        ///     Создает объект коллекции, связанный с источником
        ///     <para>
        ///         Precondition:
        ///         <list type="1">
        ///             <item>SourceCollection parameter is NotNull</item>
        ///         </list>
        ///     </para>
        /// </summary>
        /// <param name="SourceCollection"> Источник данных для записи. Можно удалять и добавлять объекты. </param>
        public ReadOnlyObservableCollection(ObservableCollection<T> SourceCollection) : base()
        {
            m_SourceCollection = SourceCollection;
            m_SourceCollection.CollectionChanged += SourceCollectionOnCollectionChanged;
            SourceCollection.ForEach(TryAdd);
        }
        
        /// <summary>
        ///     Prematurelly finish collection. Doesn't clear collection, because clearing needs change lock that may have low
        ///     worth.
        ///     <para>
        ///         Invariant
        ///         <list type="1">
        ///             <item> no props are touched and resseted </item>
        ///         </list>
        ///     </para>
        /// </summary>
        public virtual void Dispose()
        {
            m_SourceCollection.CollectionChanged -= SourceCollectionOnCollectionChanged;
        }

        /// <summary>
        ///     Change our collection on the source's one changes
        ///     <para>
        ///         Precondition:
        ///         <list type="1">
        ///             <item>Sender paramerer is NotNull</item>
        ///         </list>
        ///     </para>
        /// </summary>
        /// <param name="Sender">Source of event </param>
        /// <param name="NotifyCollectionChangedEventArgs">Event arguments</param>
        private void SourceCollectionOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            switch (NotifyCollectionChangedEventArgs.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    OnAddToSource(NotifyCollectionChangedEventArgs.NewItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    OnRemoveFromSource(NotifyCollectionChangedEventArgs.OldItems);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    OnReset();
                    break;
                case NotifyCollectionChangedAction.Replace:
                    OnRemoveFromSource(NotifyCollectionChangedEventArgs.OldItems);
                    OnAddToSource(NotifyCollectionChangedEventArgs.NewItems);
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        ///     Called when new items adds to collection
        ///     <para>
        ///         Precondition:
        ///         <list type="1">
        ///             <item>NewItems parameters is NotNull</item>
        ///         </list>
        ///     </para>
        /// </summary>
        /// <param name="NewItems"> Collection of new items </param>
        private void OnAddToSource(IList NewItems)
        {
            foreach (object item in NewItems)
            {
                TryAdd((T)item);
            }
        }

        /// <summary>
        ///     Called when items removed from collection
        ///     <para>
        ///         Precondition:
        ///         <list type="1">
        ///             <item>RemovedItems parameters is NotNull</item>
        ///         </list>
        ///     </para>
        /// </summary>
        /// <param name="RemovedItems"> Collection of removed items </param>
        private void OnRemoveFromSource(IList RemovedItems)
        {
            foreach (object item in RemovedItems)
            {
                base.Remove((T)item);
            }
        }

        private void OnReset()
        {
            base.Clear();
            m_SourceCollection.ForEach(TryAdd);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void TryAdd(T NewItem)
        {
            int idx = CalcNewItemPos(NewItem);
            base.Insert(idx, NewItem);
        }

        /// <summary>
        ///     Calculates position of new item
        ///     <para>
        ///         Precondition:
        ///         <list type="1">
        ///             <item>NewItem is NotNull</item>
        ///         </list>
        ///     </para>
        /// </summary>
        /// <returns> Position at the end of collection </returns>
        private int CalcNewItemPos(T NewItem)
        {
            return Count;
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="Item"> Ничего не делает.</param>
        [Obsolete]
        public new void Add(T Item)
        {
        }

        /// <summary>
        ///     Запрещает удлаение объектов из коллекции вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="Item"> Ничего не делает.</param>
        [Obsolete]
        public new void Remove(T Item)
        {
        }

        /// <summary>
        ///     Запрещает удлаение объектов из коллекции вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="index"> Ничего не делает.</param>
        [Obsolete]
        public new void RemoveAt(int index)
        {
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="Ignored">Ничего не делает.</param>
        [Obsolete]
        public void RemoveItems(IEnumerable Ignored)
        {
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="Ignored">Ничего не делает.</param>
        [Obsolete]
        public void RemoveItems(IEnumerable<T> Ignored)
        {
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="Ignored">Ничего не делает.</param>
        [Obsolete]
        public void AddItems(IEnumerable Ignored)
        {
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="Ignored">Ничего не делает.</param>
        [Obsolete]
        public void AddItems(IEnumerable<T> Ignored)
        {
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        [Obsolete]
        public new void Clear()
        {
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="Collection">Ничего не делает.</param>
        /// <param name="Index">Ничего не делает.</param>
        [Obsolete]
        public void InsertItems(IEnumerable Collection, int Index)
        {
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="Collection">Ничего не делает.</param>
        /// <param name="Index">Ничего не делает.</param>
        [Obsolete]
        public void InsertItems(IEnumerable<T> Collection, int Index)
        {
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="OldIndex">Ничего не делает.</param>
        /// <param name="NewIndex">Ничего не делает.</param>
        [Obsolete]
        public new void Move(int OldIndex, int NewIndex)
        {
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        /// <param name="index"> Ничего не делает.</param>
        /// <param name="item"> Ничего не делает.</param>
        [Obsolete]
        public new void Insert(int index, T item)
        {
        }

        /// <summary>
        ///     Запрещает добавление объектов в коллекцию вручную. Используется внутренний механизм.
        /// </summary>
        [Obsolete]
        public void Reset()
        {
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel;
using CoreCs.Comparers;
using CoreCs.Events.impl;
using CoreCli.Log;
using JetBrains.Annotations;

namespace CoreCs.Collections.impl {
    /// <summary>
    ///     Коллекция агрегирует объекты исходного списка в единый объект по условию. При добавлении новых объектов в исходный
    ///     список проверяет условие, и изнчения собственное состояние.
    ///     <para> Предназначена для объединения объектов. Например, в интерфейсе отображаются спортсмены в списке. Спортсмены идут списком по мере их перемещения. Выделяя команду других
    ///         иметов, нужно выделить несколько спортсменов, таким образом, что они занимают большой участок карты. Это можно сделать переключением или контролем + клик. И каждый верны. К тому же они
    ///         имеют разные цвета. Чтобы упростить выделение, можно сгенерировать список команд, выделяемых целиком, и их цвет. Данная коллекция мониторит список спортсменов, и агрегирует их объекты
    ///         в объекты команд, которые и отображаются пользователю. </para>
    ///     <para>
    /// Данная коллекция является высокоуровневой. Поэтому всех механизмов синхронизации данной коллекции на низком
    ///         уровне нет и не должно быть.
    /// </para>
    /// </summary>
    /// <typeparam name="T"> Тип агрегируемых объектов. </typeparam>
    public partial class AggregateObservableCollection<T> : ObservableCollection<T>, IDisposable
    {
        private readonly ObservableCollection<T> m_Source;
        private readonly Func<T, T, bool> m_Predicate;
        private readonly Func<T, T, T> m_Agregator;
        private readonly Action<T> m_Releaser;
        private readonly Func<T,T, int> m_SortComparer;

        private readonly IEqualityComparer<T> m_Comparer;
        private readonly EventsListener m_Listener;

        /// <summary>
        /// Событие вызывающеся когда список был обновлен и все его масив обработан.
        /// </summary>
        public event EventHandler ItemsGenerated = delegate {};

        /// <summary>
        /// Вызывае событие <see cref="ItemsGenerated"/>
        /// </summary>
        protected virtual void RaiseItemsGenerated()
        {
            ItemsGenerated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Конструктор.
        /// <para>
        ///     Postconditions:
        ///     <list type="1">
        ///         <item>Source, Log, Prediate and Agregator parameters are NotNull</item>
        ///     </list>
        /// </para>
        /// </summary>
        /// <param name="Source">Коллекция исходных объектов. </param>
        /// <param name="Log"> <see cref="ILog"/> для проверки событий </param>
        /// <param name="Predicate">Делегат для проверки вхождения объекта agregated коллекцию. </param>
        /// <param name="Agregator">Делегат, генерирующий agregated-объект по исходному и объекту, указанному в
        /// predicate-e</param>
        /// <param name="Releaser">Метод, освобождающий объект, бывший топ-объектом <see cref="ObservableCollection{T}" /> .</param>
        /// <param name="Comparer">Метод для определения совпадения объектов, по умолчанию сравнение - <see
        /// cref="Object.Equals">ReferenceEquals</see></param>
        /// <param name="TrackPropertyChanged">
        /// <para>
        /// Если <see langword="true"/> и тип Tsource реализует интерфейс <see cref="System.ComponentModel.INotifyPropertyChanged"/>, подписывается на обновление 
        /// событий свойств.
        /// </para>
        ///      Событие приходит при любом изменении любого свойства, и эта коллекция не может узнать какое свойство изменилось. Поэтому она критерии для перегенерации коллекции. Должно быть 
        /// равно <see langword="false"/> 
        ///      для коллекций где критерии не зависят от свойств объектов.</param>
        /// <param name="UpdateEventNames">Названия событий в которых нужно произвести обновление критериев. Метод действует только на основе события. События свойств не следует 
        /// указывать.</param> 
        /// 
        /// <param name="SortComparer">
        ///     Comparer for determine order of elements in collection
        /// </param>
        /// <summary>Same as the full constructor, with the default comparer and no property tracking.</summary>
        public AggregateObservableCollection([NotNull] ObservableCollection<T> Source,
                                             ILog Log,
                                             [NotNull] Func<T, T, bool> Predicate,
                                             [NotNull] Func<T, T, T> Agregator,
                                             Action<T> Releaser,
                                             IEnumerable<string> UpdateEventNames,
                                             Func<T, T, int> SortComparer = null)
            : this(Source, Log, Predicate, Agregator, Releaser, null, false, UpdateEventNames, SortComparer)
        {
        }

        public AggregateObservableCollection([NotNull] ObservableCollection<T> Source,
                                             ILog Log,
                                             [NotNull] Func<T, T, bool> Predicate,
                                             [NotNull] Func<T, T, T> Agregator,
                                             Action<T> Releaser = null,
                                             IEqualityComparer<T> Comparer = null,
                                             bool TrackPropertyChanged = false,
                                             IEnumerable<string> UpdateEventNames = null,
                                             Func<T,T,int> SortComparer = null)
        {
            Argument.IsNotNull("Source", Source);
            Argument.IsNotNull("Predicate", Predicate);
            Argument.IsNotNull("Agregator", Agregator);
            Argument.IsNotNull("Log", Log);

            m_Source = Source;
            m_Predicate = Predicate;
            m_Agregator = Agregator;
            m_Releaser = Releaser;
            m_SortComparer = SortComparer;
            m_Comparer = Comparer ?? new AutoEqualityComparer<T>();
            
            m_Listener = new EventsListener(Log.DuplicateAdd("EventsListener"));
            m_Listener.Subscribe(m_Source);
            if (TrackPropertyChanged && typeof(System.ComponentModel.INotifyPropertyChanged).IsAssignableFrom(typeof(T)))
            {
                m_Listener.Subscribe<T>(m_Source, "PropertyChanged");
            }

            if (UpdateEventNames != null)
            {
                foreach (string eventName in UpdateEventNames )
                {
                    if (string.IsNullOrWhiteSpace(eventName))
                    {
                        continue;
                    }
                    m_Listener.Subscribe<T>(m_Source, eventName);
                }
            }

            m_Listener.EventRaised += ListenerOnEventRaised;
            
            InitCollection();
        }

        /// <summary>
        /// The full constructor under the callers' lower-case names, with the default comparer and no property
        /// tracking; itemPropertyChangedPropertyNames are the item events that rebuild the collection. It is
        /// rebuilt in full on every change of the source (<see cref="InitCollection"/>), so there is no
        /// separate add/remove path: refreshAllOnAddRemove changes nothing, and an addRemoveAggregator is not
        /// supported.
        /// </summary>
        public AggregateObservableCollection([NotNull] ObservableCollection<T> Source,
                                             ILog Log,
                                             [NotNull] Func<T, T, bool> Predicate,
                                             [NotNull] Func<T, T, T> Agregator,
                                             Action<T> releaser,
                                             IEnumerable<string> itemPropertyChangedPropertyNames,
                                             Func<T, T, int> sortComparison,
                                             Func<T, T, T> addRemoveAggregator,
                                             bool refreshAllOnAddRemove)
            : this(Source, Log, Predicate, Agregator, releaser, null, false, itemPropertyChangedPropertyNames, sortComparison)
        {
            if (addRemoveAggregator != null)
                throw new NotSupportedException("addRemoveAggregator");
        }
        
        /// <summary>
        /// Отменяет события минимально необходимые и освобождает все объекты, если указан соответствующий метод, и убирает все связи.
        ///     После Disposed-а необходимо заново строить объект.
        /// </summary>
        public void Dispose()
        {
            m_Listener.EventRaised -= ListenerOnEventRaised;
            m_Listener.Dispose();
            if (m_Releaser != null)
            {
                foreach (T item in this)
                {
                    m_Releaser(item);
                }
            }
        }
        
        /// <summary>
        /// Handlers on EventsListener. Call <see cref="InitCollection"/>
        /// </summary>
        /// <param name="Sender"> Source of event </param>
        /// <param name="Args"> Event arguments </param>
        private void ListenerOnEventRaised(object Sender, EventArgs Args)
        {
            InitCollection();
        }

        /// <summary>
        /// Предотвращает добавление объектов напрямую. Используется другой метод.
        /// </summary>
        /// <param name="Ignored">Поле ни для чего не используется.</param>
        [Obsolete("Не поддерживается", true)]
        public new void Add(T Ignored)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Предотвращает удаление объектов напрямую. Используется другой метод.
        /// </summary>
        /// <param name="Ignored">Поле не для чего не используется.</param>
        [Obsolete("Не поддерживается", true)]
        public new bool Remove(T Ignored)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Предотвращает удаление объектов напрямую. Используется другой метод.
        /// </summary>
        /// <param name="Ignored">Поле не для чего не используется.</param>
        [Obsolete("Не поддерживается", true)]
        public new void RemoveAt(int Ignored)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Предотвращает добавление объектов напрямую. Используется другой метод.
        /// </summary>
        /// <param name="Ignored">Поле ни для чего не используется.</param>
        /// <param name="Index"> Индекс вставки </param>
        [Obsolete("Не поддерживается", true)]
        public new void Insert(int Index,T Ignored)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Предотвращает добавление объектов напрямую. Используется другой метод.
        /// </summary>
        [Obsolete("Не поддерживается", true)]
        public new void Move(int OldIndex, int NewIndex)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Предотвращает добавление объектов напрямую. Используется другой метод.
        /// </summary>
        [Obsolete("Не поддерживается", true)]
        public new void Clear()
        {
            throw new NotSupportedException();
        }
    }
}

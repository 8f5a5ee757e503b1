using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCs.Events;
using CoreCs.MethodExt;

namespace CoreCs.Collections.impl {

    /// <summary>
    /// Композитная коллекция в одну коллекцию может собирать несколько других observable-коллекций. Она отображет все их
    /// состояния. Объекты в коллекции не можно добавлять непосредственно, но удалять можно - тогда соответствующая
    /// коллекция из которой удален объект получит CollectionChhaned event.
    /// </summary>
    /// <typeparam name="T">Тип коллекции и ее объектов-элементов.</typeparam>
    public class CompositeObservableCollection<T> : ReadOnlyObservableCollection<T>
    {
        /// <summary>
        /// Создает статический список.
        /// </summary>
        /// <returns>Возвращает новый статический список.</returns>
        private static ObservableCollection<T> CreateStaticCollection()
        {
            CompositeObservableCollection<T>.m_StaticCollection = new ObservableCollection<T>();
            return CompositeObservableCollection<T>.m_StaticCollection;
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public CompositeObservableCollection() : base(CompositeObservableCollection<T>.CreateStaticCollection())
        {
             m_SourceCollection = CompositeObservableCollection<T>.m_StaticCollection;
             m_PartCollections = new Dictionary<ObservableCollection<T>, ObservableCollectionChangedHelper<T>>();
        }
        
        /// <summary>
        /// Создает композитную коллекцию и сразу добавляет в нее элементы.
        /// </summary>
        /// <remarks>Такой конструктор следует использовать для случаев, когда элементу из коллекции должен быть добавлен один раз. 
        /// Второй раз такую коллекцию добавить нельзя, т.к. конструктор использует статическую ссылку</remarks>
        /// <param name="Collections">Коллекции-аргументы. </param>
        public CompositeObservableCollection(IList<ObservableCollection<T>> Collections) : base(CompositeObservableCollection<T>.CreateStaticCollection())
        {
            m_SourceCollection = CompositeObservableCollection<T>.m_StaticCollection;
            m_PartCollections = new Dictionary<ObservableCollection<T>, ObservableCollectionChangedHelper<T>>();

            Collections.ForEach(AddToCompositeCollection);
        }
        /// <summary>
        /// Делегат, добавляющий  заданную коллекцию в исходную. На данную коллекцию регистрируется листнер, и обрабатывает
        /// события поступления данных в коллекцию.
        /// </summary>
        /// <param name="Collection">Добавляемая в композитную коллекцию.</param>
        private void AddToCompositeCollection(ObservableCollection<T> Collection)
        {
            if (Collection == null)
            {
                return;
            }

            if (m_PartCollections.ContainsKey(Collection))
            {
                return;
            }

            var helper = new ObservableCollectionChangedHelper<T>(Collection, AddListItem, RemoveListItem, false);

            m_PartCollections.Add(Collection, helper);

            Collection.ForEach(m_SourceCollection.Add);
        }

        /// <summary>
        /// Удаляет объект коллекции.
        /// </summary>
        /// <param name="Obj">Удаляемый объект.</param>
        private void RemoveListItem(T Obj)
        {
            m_SourceCollection.Remove(Obj);
        }

        /// <summary>
        /// Добавляет объект коллекции.
        /// </summary>
        /// <param name="Obj">Добавляемый объект.</param>
        private void AddListItem(T Obj)
        {
            m_SourceCollection.Add(Obj);
        }

        /// <summary>
        /// Исключает коллекцию, используемую при создании композитной коллекции в исходную.
        /// </summary>
        /// <param name="Collection">Удаляемая коллекция.</param>
        private bool RemoveFromCompositeCollection(ObservableCollection<T> Collection)
        {
            if (Collection == null)
            {
                return false;
            }

            ObservableCollectionChangedHelper<T> helper;

            if (!m_PartCollections.TryGetValue(Collection, out helper))
            {
                return false;
            }

            if (!m_PartCollections.Remove(Collection))
            {
                return false;
            }

            helper.Dispose();
            Collection.ForEach(Obj => m_SourceCollection.Remove(Obj));

            return true;
        }

        /// <summary>
        /// Добавляет коллекцию в композитную коллекцию.
        /// </summary>
        /// <param name="Collection">Коллекция для добавления.</param>
        public void Add(ObservableCollection<T> Collection)
        {
            AddToCompositeCollection(Collection);
        }

        /// <summary>
        /// Удаляет указанную коллекцию из композитной коллекции.
        /// </summary>
        /// <param name="Collection">Удаляемая коллекция.</param>
        public bool Remove(ObservableCollection<T> Collection)
        {
            return RemoveFromCompositeCollection(Collection);
        }

        /// <summary>
        /// Отказывается использовать коллекцию вообще. Отменяются все события обозревателей.
        /// </summary>
        public override void Dispose()
        {
            m_PartCollections.ToList().ForEach(c => c.Value.Dispose());
            base.Dispose();
        }

        #region internal

        private static ObservableCollection<T> m_StaticCollection;
        private readonly ObservableCollection<T> m_SourceCollection;
        private readonly IDictionary<ObservableCollection<T>, ObservableCollectionChangedHelper<T>> m_PartCollections;

        #endregion
    }
}

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.MethodExt;
using CoreCs.Values.common.Value;
using CoreCli.Log;

namespace CoreCs.Events.impl
{
    #region Class ValueEventsListener

    /// <summary>
    /// Класс выполняет подписку на события классов, реализующих CoreCs.Values.common.Value.IValue. 
    /// Вместо указания имен events, класс подписовается на события классов Value различных свойств классов. Классы обьекты
    /// которых перечислены в созраненных ObservableCollection, позволяют добавлять обьекты, свойства которых нужно
    /// отслеживать.
    /// </summary>
    public class ValueEventsListener<T> : EventsListener, IValueEventListener<T>
    {
        #region Поля

        private readonly Dictionary<IObservableCollectionChangedHelper, List<System.Func<T, IValue>>> m_DictionaryIValue =
            new Dictionary<IObservableCollectionChangedHelper, List<System.Func<T, IValue>>>();

        #endregion

        #region Конструктор

        public ValueEventsListener(ILog Log) : base(Log)
        {}

        public ValueEventsListener(ILog Log, IEventInfoCollection EventInfos) : base(Log, EventInfos)
        {}

        #endregion

        #region Методы для подписки на Value обьекты содержщиеся в коллекциях

        public void SubscribeToIValue(ObservableCollection<T> Collection, System.Func<T, IValue> ValueFunc)
        {
            var helper = m_DictionaryIValue.Keys.OfType<ObservableCollectionChangedHelper<T>>().FirstOrDefault(Helper => Helper.Collection == Collection);
            // Делаем проверку на то, что данный метод уже имеет эту функцию для определенной коллекции, если нет - подписывемся
            if (helper != null && m_DictionaryIValue[helper].Contains(ValueFunc)) 
				return;

            // Если для данной коллекции нет helper, то для нее подписываемся 
            if (helper == null)
            {
                helper = new ObservableCollectionChangedHelper<T>(Collection);
                helper.CollectionChanged += CollectionWithIValueChanged;
                m_DictionaryIValue.Add(helper, new List<System.Func<T, IValue>> { ValueFunc });
            }
            else
            {
                m_DictionaryIValue[helper].Add(ValueFunc);
            }

            // Подписываемся на все имеющиеся в коллекции обьекты
            Collection.ForEach(Obj => Subscribe(ValueFunc(Obj)));
        }

        #endregion

        #region Методы для отписки на Value обьекты содержщиеся в коллекциях

        public void UnsubscribeFromIValue(ObservableCollection<T> Collection, System.Func<T, IValue> ValueFunc)
        {
            var helper = m_DictionaryIValue.Keys.OfType<ObservableCollectionChangedHelper<T>>().FirstOrDefault(Helper => Helper.Collection == Collection);
            // Делаем проверку на то, что данный метод имеет эту функцию для определенной коллекции. Если нет - выходим
            if (helper == null || !m_DictionaryIValue[helper].Contains(ValueFunc))
                return;

            // Отписываемся от всех имеющихся в коллекции обьекты
            Collection.ForEach(Obj => Unsubscribe(ValueFunc(Obj)));

            // Удаляемся из словаря
            m_DictionaryIValue[helper].Remove(ValueFunc);

            // Если функция была единственной для данного helper, то удаляемся из словаря по данному helper
            if (m_DictionaryIValue[helper].Count == 0)
            {
                helper.CollectionChanged -= CollectionWithIValueChanged;
                helper.Dispose();
                m_DictionaryIValue.Remove(helper);
            }
        }

        #endregion

        #region Методы для контроля за колекциями

        /// <summary>
        /// Метод, вызываемый при соднании события изменения коллекции, на которую выполнялась подписка
        /// </summary>
        private void CollectionWithIValueChanged(object Sender, System.EventArgs E)
        {
            var helper = Sender as IObservableCollectionChangedHelper;
            if (helper == null) 
				return;

            // Проходим циклом по всем элементам, которые были добавлены в списка. 
            if (helper.NewItems != null)
            {
                foreach (T item in helper.NewItems)
                {
                    foreach (var ValueFunc in m_DictionaryIValue[helper])
                        Subscribe(ValueFunc(item)); // Подписываемся на события всех добавленных элементов
                }
            }

            // Проходим циклом по всем элементам, которые были удалены из списков. 
            if (helper.OldItems != null)
            {
                foreach (T item in helper.OldItems)
                {
                    foreach (var ValueFunc in m_DictionaryIValue[helper])
                        Unsubscribe(ValueFunc(item)); // Отписываемся от событий всех удаленных элементов
                }
            }
        }

        #endregion

        #region Метод для выполнения отписки от всех ивентов, на которые выполнялась подписка

        public override void UnsubcribeAll()
        {
            base.UnsubcribeAll();
            // Удаляем события подписки на помощников за ObservableCollections
            m_DictionaryIValue.Keys.ForEach(t =>
                                            {
                                                t.CollectionChanged -= CollectionWithIValueChanged;
                                                t.Dispose();
                                            });
            m_DictionaryIValue.Clear();
        }

        #endregion
    }
    #endregion
}

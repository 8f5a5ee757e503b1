/*
 * Watches objects, collections and named events, and funnels every matching notification into the
 * single EventRaised event, passing on the original sender and arguments. Each watched object has
 * one entry, found by reference identity. PropertyChanged entries hold one weak listener plus the
 * list of wanted property names, and generic entries hold one weak listener per event name.
 * Collections are wrapped in change helpers kept in two dictionaries, one for property names and
 * one for event names. When items are added or removed, the per-item subscriptions are registered
 * or unregistered to match. UnsubcribeAll, also called by Dispose, detaches everything.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Catel;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.MethodExt;
using CoreCs.Helpers;
using CoreCs.Values.common.Value;
using CoreCli.Log;

namespace CoreCs.Events.impl
{
    public class EventsListener : IEventsListener, IDisposable
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used; every logging call in this class
        /// goes through the NullSafe extension methods.
        /// </summary>
        protected readonly ILog m_Log;
        /// <summary>
        /// One entry per source object; several property names share that entry's single
        /// PropertyChanged listener.
        /// </summary>
        private readonly List<WatchPropertyChangedEventInfo> m_WatchPropertyChangedItems = new List<WatchPropertyChangedEventInfo>();
        private readonly List<WatchGenericEventInfo> m_WatchGenericEventItems = new List<WatchGenericEventInfo>();

        /// <summary>
        /// Maps each watched collection's helper to the item property names to track; the helper is
        /// also the sender that CollectionWithPropertyNameChanged receives.
        /// </summary>
        private readonly Dictionary<IObservableCollectionChangedHelper, List<string>> m_DictionaryPropertyName
            = new Dictionary<IObservableCollectionChangedHelper, List<string>>();

        /// <summary>
        /// Same shape as m_DictionaryPropertyName, but for item event names; a collection watched
        /// both ways gets two separate helpers.
        /// </summary>
        private readonly Dictionary<IObservableCollectionChangedHelper, List<string>> m_DictionaryEventName 
            = new Dictionary<IObservableCollectionChangedHelper, List<string>>();

        public EventsListener()
        {}

        public EventsListener(ILog Log)
        {
            m_Log = Log;
        }

        /// <summary>
        /// Subscribes every description in the collection right away; a null collection subscribes
        /// nothing.
        /// </summary>
        public EventsListener(ILog Log, IEventInfoCollection EventInfos) : this(Log)
        {
            Subscribe(EventInfos);
        }

        #region Subscribe

        public void Subscribe(IValue Value)
        {
            RegisterGenericEventItem(Value, "ValueChanged");
        }

        public void Subscribe<T, TProp>(T Obj, Expression<Func<T, TProp>> PropertyNameExpression)
            where T : INotifyPropertyChanged
        {
            string propertyName = NameHelper.GetName(PropertyNameExpression);
            RegisterPropertyChangedItem(Obj, propertyName);
        }

        /// <summary>
        /// Watches the property on every current item and on items added later. For example,
        /// subscribing a collection for "Name" and then "Age" yields one helper with ["Name",
        /// "Age"] and one PropertyChanged listener per item carrying both names.
        /// </summary>
        public void Subscribe<T, TProp>(ObservableCollection<T> Collection, Expression<Func<T, TProp>> PropertyNameExpression)
            where T : INotifyPropertyChanged
        {
            string propertyName = NameHelper.GetName(PropertyNameExpression);

            // Finds the helper for this exact collection instance among helpers of the matching
            // item type; without one, a new helper is created below.
            ObservableCollectionChangedHelper<T> watchedCollection =
                m_DictionaryPropertyName.Keys.OfType<ObservableCollectionChangedHelper<T>>()
                    .FirstOrDefault(Helper => Helper.Collection == Collection);

            // A repeated request for the same collection and property is ignored entirely, so the
            // items are not walked again.
            if (watchedCollection != null && m_DictionaryPropertyName[watchedCollection].Contains(propertyName))
            {
                return;
            }

            //Если коллекция прежде не отслеживалась
            if (watchedCollection == null)
            {
                //То добавляем ее в коллекцию
                watchedCollection = new ObservableCollectionChangedHelper<T>(Collection);
                //Регистрируем слушателя события CollectionChanged
                watchedCollection.CollectionChanged += CollectionWithPropertyNameChanged;
                //И добавляем сообщаем, что PropertyChanged текущей коллекции необходимо свои собственные свойства
                m_DictionaryPropertyName.Add(watchedCollection, new List<string>() { propertyName });
            }
            else
            {
                //Иначе, просто добавляем свойство
                m_DictionaryPropertyName[watchedCollection].Add(propertyName);
            }

            //Далее регистрируем присутствующие экземпляры объектов
            Collection.ForEach(Obj => Subscribe(Obj, PropertyNameExpression));
        }

        /// <summary>
        /// Event-name counterpart of the property overload: it records the name on the collection's
        /// helper and subscribes that event on each current item, while new items are handled by
        /// CollectionWithEventNameChanged.
        /// </summary>
        public void Subscribe<T>(ObservableCollection<T> Collection, string EventName)
        {
            ObservableCollectionChangedHelper<T> watchedCollection =
                m_DictionaryEventName.Keys.OfType<ObservableCollectionChangedHelper<T>>()
                    .FirstOrDefault(Helper => Helper.Collection == Collection);

            if (watchedCollection != null && m_DictionaryEventName[watchedCollection].Contains(EventName))
            {
                return;
            }

            //Если коллекция прежде не отслеживалась
            if (watchedCollection == null)
            {
                //То добавляем ее в коллекцию
                watchedCollection = new ObservableCollectionChangedHelper<T>(Collection);
                //Регистрируем слушателя события CollectionChanged
                watchedCollection.CollectionChanged += CollectionWithEventNameChanged;
                //И запоминаем, какое событие нужно отслеживать у элементов коллекции
                m_DictionaryEventName.Add(watchedCollection, new List<string> {EventName});
            }
            else
            {
                //Иначе, просто добавляем событие
                m_DictionaryEventName[watchedCollection].Add(EventName);
            }

            //Далее регистрируем присутствующие экземпляры объектов
            Collection.ForEach(Obj => Subscribe(Obj, EventName));
        }

        public void Subscribe(INotifyCollectionChanged Obj)
        {
            RegisterGenericEventItem(Obj, "CollectionChanged");
        }

        public void Subscribe(object Obj, string EventName)
        {
            RegisterGenericEventItem(Obj, EventName);
        }

        /// <summary>
        /// A null collection is ignored rather than rejected, which lets the constructor accept a
        /// missing description set.
        /// </summary>
        public void Subscribe(IEventInfoCollection EventInfos)
        {
            if (EventInfos == null)
            {
                return;
            }

            Subscribe(EventInfos.GetCollection());
        }

        public void Subscribe(IList<IEventInfo> EventInfos)
        {
            if (EventInfos == null)
            {
                return;
            }

            foreach (IEventInfo ei in EventInfos)
            {
                Subscribe(ei);
            }
        }

        public void Subscribe(IEventInfo EventInfo)
        {
            if (EventInfo == null)
            {
                return;
            }

            // Each case unboxes the struct back to its concrete type; a type value with no case is
            // ignored.
            switch (EventInfo.EventInfoType)
            {
                case EventInfoTypes.Collection:
                    CollectionChangedEventInfo collectionEventInfo = (CollectionChangedEventInfo) EventInfo;
                    Subscribe(collectionEventInfo.EventSource);
                    break;

                case EventInfoTypes.GenericEvent:
                    GenericEventInfo genericEventEventInfo = (GenericEventInfo) EventInfo;
                    Subscribe(genericEventEventInfo.EventSource, genericEventEventInfo.EventName);
                    break;

                case EventInfoTypes.Property:
                    PropertyChangedEventInfo propertyEventInfo = (PropertyChangedEventInfo) EventInfo;
                    // Property descriptions already carry a plain name, so they go straight to
                    // registration without an expression.
                    RegisterPropertyChangedItem(propertyEventInfo.EventSource, propertyEventInfo.PropertyName);
                    break;
            }
        }

        #endregion

        #region Unsubscribe

        public void Unsubscribe(IValue Value)
        {
            UnregisterGenericEventItem(Value, "ValueChanged");
        }

        public void Unsubscribe<T, TProp>(T Obj, Expression<Func<T, TProp>> PropertyNameExpression)
            where T : INotifyPropertyChanged
        {
            string propertyName = NameHelper.GetName(PropertyNameExpression);
            UnregisterPropertyChangedItem(Obj, propertyName);
        }

        /// <summary>
        /// Undoes the collection subscription for one property. The items are unsubscribed first,
        /// then the name is removed, and the helper is dropped only when its last name goes. The
        /// per-item entries keep no count, so this also removes a subscription made directly on an
        /// item for the same property.
        /// </summary>
        public void Unsubscribe<T, TProp>(ObservableCollection<T> Collection, Expression<Func<T, TProp>> PropertyNameExpression)
            where T : INotifyPropertyChanged
        {
            string propertyName = NameHelper.GetName(PropertyNameExpression);

            ObservableCollectionChangedHelper<T> watchedCollection =
                m_DictionaryPropertyName.Keys.OfType<ObservableCollectionChangedHelper<T>>()
                    .FirstOrDefault(Helper => Helper.Collection == Collection);

            // Nothing is done when the collection or the property was never watched here.
            if (watchedCollection == null || !m_DictionaryPropertyName[watchedCollection].Contains(propertyName))
            {
                return;
            }

            //Проходимся по присутствующим объектам и отключаем слушателей
            Collection.ForEach(Obj => Unsubscribe(Obj, PropertyNameExpression));

            //Теперь удаляемс свойство из коллекции
            m_DictionaryPropertyName[watchedCollection].Remove(propertyName);

            //Если для этого объекта свойств больше не осталось, отключаем событие CollectionChanged и очищаем объект
            if (m_DictionaryPropertyName[watchedCollection].Count == 0)
            {
                // The handler is unhooked before disposal and removal, so the helper can no longer
                // call back into this listener.
                watchedCollection.CollectionChanged -= CollectionWithPropertyNameChanged;
                watchedCollection.Dispose();
                m_DictionaryPropertyName.Remove(watchedCollection);
            }
        }

        public void Unsubscribe<T>(ObservableCollection<T> Collection, string EventName)
        {
            ObservableCollectionChangedHelper<T> watchedCollection =
                m_DictionaryEventName.Keys.OfType<ObservableCollectionChangedHelper<T>>()
                    .FirstOrDefault(Helper => Helper.Collection == Collection);

            if (watchedCollection == null || !m_DictionaryEventName[watchedCollection].Contains(EventName))
            {
                return;
            }

            //Проходимся по присутствующим объектам и отключаем слушателей
            Collection.ForEach(Obj => Unsubscribe(Obj, EventName));

            //Теперь удаляем событие из коллекции
            m_DictionaryEventName[watchedCollection].Remove(EventName);

            //Если для этого объекта событий больше не осталось, отключаем событие CollectionChanged и очищаем объект
            if (m_DictionaryEventName[watchedCollection].Count == 0)
            {
                // Mirrors the property-name branch: the helper is unhooked, disposed and forgotten
                // once its last event name is gone.
                watchedCollection.CollectionChanged -= CollectionWithEventNameChanged;
                watchedCollection.Dispose();
                m_DictionaryEventName.Remove(watchedCollection);
            }
        }

        public void Unsubscribe(INotifyCollectionChanged Obj)
        {
            UnregisterGenericEventItem(Obj, "CollectionChanged");
        }

        public void Unsubscribe(object Obj, string EventName)
        {
            UnregisterGenericEventItem(Obj, EventName);
        }

        /// <summary>
        /// Collection helpers are unhooked and disposed before the per-item lists are cleared, so
        /// no later collection change can register items into the emptied lists.
        /// </summary>
        public virtual void UnsubcribeAll()
        {
            //Сначала разбираемся с коллекциями
            m_DictionaryEventName.Keys.ForEach(t =>
            {
                t.CollectionChanged -= CollectionWithEventNameChanged;
                t.Dispose();
            });
            m_DictionaryPropertyName.Keys.ForEach(t =>
            {
                t.CollectionChanged -= CollectionWithPropertyNameChanged;
                t.Dispose();
            });
            m_DictionaryEventName.Clear();
            m_DictionaryPropertyName.Clear();

            //Потом разбираемся с объектами и событиями
            m_WatchPropertyChangedItems.ForEach(WatchItem => WatchItem.Listener.Detach());
            // Each listener was detached above, so dropping the entries does not leave live
            // handlers behind.
            m_WatchPropertyChangedItems.Clear();
            foreach (var watchGenericEventItem in m_WatchGenericEventItems)
            {
                // Generic entries own one listener per event name, and each of them must be
                // detached separately.
                watchGenericEventItem.Events.ForEach(Pair => Pair.Value.Detach());
            }
            m_WatchGenericEventItems.Clear();
        }

        #endregion

        #region PropertyChanged

        /// <summary>
        /// Removes one name from the object's entry. The shared PropertyChanged listener is
        /// detached only when no names remain; an unknown object or name changes nothing.
        /// </summary>
        private void UnregisterPropertyChangedItem(INotifyPropertyChanged Obj, string PropertyName)
        {
            //Находим объект
            WatchPropertyChangedEventInfo wpcei = m_WatchPropertyChangedItems.FirstOrDefault(Item => (ReferenceEquals(Item.EventSource, Obj)));
            if(wpcei == null) return;

            //Если он содердит указанное свойство
            if (wpcei.PropertyName.Contains(PropertyName))
            {
                //Удаляем его из списка
                wpcei.PropertyName.Remove(PropertyName);
                // An entry with an empty name list would still receive notifications but never
                // forward any, so it is removed together with its listener.
                if (wpcei.PropertyName.Count == 0)
                {
                    //Если в наборе больше нет свойств, то отключаем PropertyChanged и удаляем его из словаря
                    wpcei.Listener.Detach();
                    m_WatchPropertyChangedItems.Remove(wpcei);
                }
            }
        }
        
        /// <summary>
        /// Detaches just the listener for this event name. The whole entry goes once its dictionary
        /// is empty; an unknown source or name is a no-op.
        /// </summary>
        private void UnregisterGenericEventItem(object EventSource, string EventName)
        {
            //Находим объект
            WatchGenericEventInfo item = m_WatchGenericEventItems.FirstOrDefault(Item => ReferenceEquals(Item.EventSource, EventSource));
            if (item == null) return;

            if (item.Events.ContainsKey(EventName))
            {
                item.Events[EventName].Detach();
                item.Events.Remove(EventName);
                if (item.Events.Count == 0)
                {
                    m_WatchGenericEventItems.Remove(item);
                }
            }
        }

        /// <summary>
        /// Creates at most one weak PropertyChanged listener per object. Every property name is
        /// then added to that entry's list, and OnPropertyChanged filters against the list when a
        /// notification arrives.
        /// </summary>
        private void RegisterPropertyChangedItem(INotifyPropertyChanged Obj, string PropertyName)
        {
            WatchPropertyChangedEventInfo wpceiItem = m_WatchPropertyChangedItems.FirstOrDefault(Item => ReferenceEquals(Item.EventSource, Obj));
            if (wpceiItem == null)
            {
                IWeakEventListener listener = WeakEventListener.SubscribeToWeakPropertyChangedEvent(this, Obj, OnPropertyChanged, "PropertyChanged");
                m_WatchPropertyChangedItems.Add(new WatchPropertyChangedEventInfo(Obj, new List<string>() { PropertyName }, listener));
            }
            else
            {
                // A duplicate name is only traced, so each name appears at most once and one
                // unregister call removes it completely.
                if (wpceiItem.PropertyName.Contains(PropertyName))
                {
                    m_Log.TraceNullSafe(string.Format("Свойство '{0}' уже отслеживается", PropertyName));
                }
                else
                {
                    wpceiItem.PropertyName.Add(PropertyName);
                }
            }
        }

        /// <summary>
        /// Each distinct event name on a source gets its own weak listener, and all of them route
        /// to OnEventRaised; a repeated name is traced and skipped.
        /// </summary>
        private void RegisterGenericEventItem(object EventSource, string EventName)
        {
            WatchGenericEventInfo itemValue = m_WatchGenericEventItems.FirstOrDefault(Item => ReferenceEquals(Item.EventSource, EventSource));
            if (itemValue == null)
            {
                // The handler is typed EventHandler<EventArgs> and passed together with the event
                // name, so the weak-event helper attaches it by that name.
                IWeakEventListener listener = WeakEventListener.SubscribeToWeakEvent(this, EventSource, EventName, new EventHandler<EventArgs>(OnEventRaised));
                m_WatchGenericEventItems.Add(new WatchGenericEventInfo(EventSource, EventName, listener));
            }
            else
            {
                if (itemValue.Events.ContainsKey(EventName))
                {
                    m_Log.TraceNullSafe(string.Format("Событие '{0}' уже отслеживается", EventName));
                }
                else
                {
                    IWeakEventListener listener = WeakEventListener.SubscribeToWeakEvent(this, EventSource, EventName, new EventHandler<EventArgs>(OnEventRaised));
                    itemValue.Events.Add(EventName, listener);
                }
            }

        }

        #endregion

        #region событие изменение коллекций

        /// <summary>
        /// Runs when a watched collection changes. The helper exposes the changed items, the names
        /// stored under that helper are looked up, and the item subscriptions are adjusted to
        /// match.
        /// </summary>
        private void CollectionWithPropertyNameChanged(object Sender, EventArgs E)
        {
            IObservableCollectionChangedHelper collectionHelper = Sender as IObservableCollectionChangedHelper;
            if (collectionHelper == null)
            {
                m_Log.WarningNullSafe("collectionHelper == null");
                return;
            }

            // New items receive every property name tracked for this helper; old items lose those
            // names below.
            if (collectionHelper.NewItems != null)
            {
                foreach (var newItem in collectionHelper.NewItems)
                {
                    var observableObject = newItem as INotifyPropertyChanged;
                    // The helper must be the same instance used as the dictionary key, because it
                    // is the sender of this event.
                    foreach (string propertyName in m_DictionaryPropertyName[collectionHelper])
                    {
                        RegisterPropertyChangedItem(observableObject, propertyName);
                    }
                }
            }

            if (collectionHelper.OldItems != null)
            {
                foreach (var oldItem in collectionHelper.OldItems)
                {
                    var observableObject = oldItem as INotifyPropertyChanged;
                    foreach (string propertyName in m_DictionaryPropertyName[collectionHelper])
                    {
                        UnregisterPropertyChangedItem(observableObject, propertyName);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as CollectionWithPropertyNameChanged, but it registers and unregisters the
        /// tracked event names on the added and removed items.
        /// </summary>
        private void CollectionWithEventNameChanged(object Sender, EventArgs E)
        {
            IObservableCollectionChangedHelper collectionHelper = Sender as IObservableCollectionChangedHelper;
            if (collectionHelper == null)
            {
                m_Log.WarningNullSafe("collectionHelper == null");
                return;
            }

            if (collectionHelper.NewItems != null)
            {
                foreach (var newItem in collectionHelper.NewItems)
                {
                    foreach (string eventName in m_DictionaryEventName[collectionHelper])
                    {
                        RegisterGenericEventItem(newItem, eventName);
                    }
                }
            }

            if (collectionHelper.OldItems != null)
            {
                foreach (var oldItem in collectionHelper.OldItems)
                {
                    foreach (string eventName in m_DictionaryEventName[collectionHelper])
                    {
                        UnregisterGenericEventItem(oldItem, eventName);
                    }
                }
            }
        }


        /// <summary>
        /// Receives every PropertyChanged notification from watched objects and forwards only those
        /// whose property is in the sender's name list.
        /// </summary>
        private void OnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            // The entry is matched through its listener's source, compared by reference with the
            // sender.
            WatchPropertyChangedEventInfo sourceEventInfo = m_WatchPropertyChangedItems.FirstOrDefault(Item => ReferenceEquals(Item.Listener.Source, Sender));
            if (sourceEventInfo == null)
            {
                m_Log.WarningNullSafe("Сработало событие у объекта, которого нет в списке отслеживаемых объектов");
                return;
            }

            // The original PropertyChangedEventArgs are forwarded, so EventRaised subscribers can
            // read which property changed.
            if (sourceEventInfo.PropertyName.Contains(Args.PropertyName))
            {
                OnEventRaised(Sender, Args);
            }
        }


        #endregion


        /// <summary>
        /// Raised for every matching property change and for every watched generic event; the
        /// sender is the original source object, not this listener.
        /// </summary>
        public event EventHandler EventRaised;

        protected virtual void OnEventRaised(object Sender, EventArgs E)
        {
            // The delegate is copied before the null check, so an unsubscribe between the check
            // and the call cannot leave it null.
            EventHandler handler = EventRaised;
            if (handler != null)
                handler(Sender, E);
        }

        /// <summary>
        /// Disposal only detaches all subscriptions, and the listener can be used again afterwards.
        /// </summary>
        public void Dispose()
        {
            UnsubcribeAll();
        }
    }
}

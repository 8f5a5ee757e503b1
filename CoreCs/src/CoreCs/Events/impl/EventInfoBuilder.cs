/*
 * Collects event descriptions with a fluent API; every On overload appends one description struct
 * and returns the same builder so calls can be chained. The finished list is read through
 * GetCollection, typically by the EventsListener constructor that subscribes to each entry.
 * Duplicates are not filtered here; the listener skips them at registration time.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using CoreCs.Events.impl;
using CoreCs.Helpers;
using CoreCs.Values.common.Value;

namespace CoreCs.Events.impl
{
    public class EventInfoBuilder : IEventInfoBuilder, IEventInfoCollection
    {
        private readonly List<IEventInfo> m_EventInfos;

        public EventInfoBuilder()
        {
            m_EventInfos = new List<IEventInfo>();
        }

        /// <summary>
        /// A value is watched through its "ValueChanged" event as a generic event, the same way
        /// EventsListener.Subscribe(IValue) does it.
        /// </summary>
        public IEventInfoBuilder On<T>(IValue<T> Value)
        {
            m_EventInfos.Add(new GenericEventInfo(Value, "ValueChanged"));
            return this;
        }

        public IEventInfoBuilder On<T, TProp>(T Obj, Expression<Func<T, TProp>> PropertyNameExpression)
            where T : INotifyPropertyChanged
        {
            // The lambda is turned into a property name once here, so the stored struct carries
            // only the object and a plain string.
            string propertyName = NameHelper.GetName(PropertyNameExpression);
            m_EventInfos.Add(new PropertyChangedEventInfo(Obj, propertyName));
            return this;
        }

        public IEventInfoBuilder On(INotifyCollectionChanged Obj)
        {
            m_EventInfos.Add(new CollectionChangedEventInfo(Obj));
            return this;
        }

        public IEventInfoBuilder On(object Obj, string EventName)
        {
            m_EventInfos.Add(new GenericEventInfo(Obj, EventName));
            return this;
        }

        /// <summary>
        /// Returns the builder's own list rather than a copy, so On calls made afterwards also show
        /// up in an already returned collection.
        /// </summary>
        public IList<IEventInfo> GetCollection()
        {
            return m_EventInfos;
        }
    }
}

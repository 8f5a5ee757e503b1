/*
 * Holds the bookkeeping entries that EventsListener keeps for each watched source object. One
 * entry type pairs an object with the property names to report and the single weak listener
 * attached to its PropertyChanged event. The other pairs a source with a dictionary from event
 * name to the weak listener attached for that event. EventsListener changes both collections in
 * place and drops an entry once it is empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Catel;

namespace CoreCs.Events.impl
{
    /// <summary>
    /// Информация об событии <see cref="INotifyPropertyChanged.PropertyChanged"/> 
    /// </summary>
    internal class WatchPropertyChangedEventInfo
    {
        /// <summary>
        /// Издатель событий
        /// </summary>
        public INotifyPropertyChanged EventSource { get; private set; }

        /// <summary>
        /// Наблюдаемые свойства
        /// </summary>
        public IList<string> PropertyName { get; private set; }

        /// <summary>
        /// Слушатель событий. 
        /// </summary>
        public IWeakEventListener Listener { get; private set; }

        /// <summary>
        /// Информация об событии <see cref="INotifyPropertyChanged.PropertyChanged"/> 
        /// </summary>
        /// <param name="EventSource">Издатель событий</param>
        /// <param name="PropertyName">Наблюдаемые свойства</param>
        /// <param name="Listener">Слушатель событий</param>
        public WatchPropertyChangedEventInfo(INotifyPropertyChanged EventSource, IList<string> PropertyName, IWeakEventListener Listener)
        {
            this.EventSource = EventSource;
            // The list is stored as passed, and EventsListener later adds and removes names on
            // this same instance.
            this.PropertyName = PropertyName;
            this.Listener = Listener;
        }
    }

    /// <summary>
    /// One entry per source object; each watched event on it has its own weak listener, kept under
    /// the event's name.
    /// </summary>
    internal class WatchGenericEventInfo
    {
        public WatchGenericEventInfo(object EventSource, string EventName, IWeakEventListener Listener)
        {
            Argument.IsNotNull("EventSource", EventSource);
            Argument.IsNotNull("EventName", EventName);
            // The name is checked only for null here, unlike GenericEventInfo, which also rejects
            // an empty name.
            Argument.IsNotNull("Listener", Listener);

            this.EventSource = EventSource;
            // The entry starts with the event that caused its creation; EventsListener adds
            // further events to this dictionary later.
            this.Events = new Dictionary<string, IWeakEventListener>() {{EventName, Listener}};
        }

        public object EventSource { get; private set; }

        public Dictionary<string, IWeakEventListener> Events { get; private set; }
    }
}

/*
 * Describes one collection to watch for its CollectionChanged event, tagged as
 * EventInfoTypes.Collection so EventsListener can cast it back and subscribe. A null source is
 * rejected when the struct is built.
 */
using System.Collections.Specialized;
using Catel;

namespace CoreCs.Events
{
    internal struct CollectionChangedEventInfo : IEventInfo
    {
        public CollectionChangedEventInfo(INotifyCollectionChanged EventSource) : this()
        {
            Argument.IsNotNull("EventSource", EventSource);

            this.EventSource = EventSource;
        }

        public INotifyCollectionChanged EventSource { get; private set; }

        public EventInfoTypes EventInfoType
        {
            get { return EventInfoTypes.Collection; }
        }
    }
}

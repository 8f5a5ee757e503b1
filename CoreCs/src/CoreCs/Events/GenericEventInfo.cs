/*
 * Describes an arbitrary event on an arbitrary object, identified by name and tagged
 * EventInfoTypes.GenericEvent. EventsListener casts it back and subscribes to that event through a
 * weak listener. Both the source and a non-empty name are required.
 */
using Catel;

namespace CoreCs.Events
{
    internal struct GenericEventInfo : IEventInfo
    {
        public GenericEventInfo(object EventSource, string EventName) : this()
        {
            Argument.IsNotNull("EventSource", EventSource);
            Argument.IsNotNullOrEmpty("EventName", EventName);
            
            this.EventSource = EventSource;
            this.EventName = EventName;
        }

        public object EventSource { get; private set; }

        public string EventName { get; private set; }

        public EventInfoTypes EventInfoType
        {
            get { return EventInfoTypes.GenericEvent; }
        }
    }
}

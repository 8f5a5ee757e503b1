/*
 * Builds the program start event by copying the program name and version strings from the data. It
 * returns a new instance, or an UnknownEventInfo when the data is null or of another type.
 */
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    internal class ProgramStartEventInfo : IProgramStartEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            ProgramStartEventInfo eventInfo = new ProgramStartEventInfo();

            IProgramStartEventData eventData = JsonEventData as IProgramStartEventData;
            // Any data that is not program start data, including null, becomes an
            // UnknownEventInfo.
            if (eventData == null)
                return new UnknownEventInfo();

            eventInfo.Name = eventData.Name;

            eventInfo.Version = eventData.Version;

            return eventInfo;
        }

        public EventType EventType
        {
            get
            {
                return EventType.ProgramStart;
            }
        }

        public string Name { get; private set; }

        public string Version { get; private set; }

    }
}

/*
 * Marks a user log-in event with no data members; only its dbevent_ET_UI kind identifies it.
 */
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class UserLogInEventData : IUserLogInEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.dbevent_ET_UI; } }
    }
}

/*
 * Carries the code and text of a dbevent_ET_WR event under the JSON keys "Code" and "Text".
 */
using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class WarningEventData : IWarningEventData
    {
        public EventType EventType { get { return EventType.dbevent_ET_WR; } }

        /// <summary>
        /// Code is a plain int, so a missing "Code" key reads as 0.
        /// </summary>
        [DataMember(Name = "Code")]
        public int Code { get; set; }

        [DataMember(Name = "Text")]
        public string Text { get; set; }
    }
}

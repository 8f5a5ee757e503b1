/*
 * Has the same members and JSON keys as XreportEventData; only the EventType it reports,
 * dbevent_ET_KZ, differs.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class ZreportEventData : IZreportEventData
    {
        public EventType EventType { get { return EventType.dbevent_ET_KZ; } }

        /// <summary>
        /// FiscalRegId and DocumentNumber are not nullable, so missing "FRID" or "DocNum" keys
        /// leave them at 0.
        /// </summary>
        [DataMember(Name = "FRID")]
        public int FiscalRegId { get; set; }

        [DataMember(Name = "DocNum")]
        public int DocumentNumber { get; set; }

        [DataMember(Name = "AddInfo")]
        public string AdditionalInfo { get; set; }

        [DataMember(Name = "Fiscals")]
        public List<FiscalRegStateSubEventData> FiscalRegState { get; set; }
    }
}

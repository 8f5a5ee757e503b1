/*
 * Maps a bill-accept journal event to JSON through data-contract attributes; all four payload
 * values are nullable, so any key missing from incoming JSON leaves its property null.
 */
using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class BillAcceptEventData : IBillAcceptEventData, IJsonEventData
    {
        public EventType EventType
        {
            get
            {
                return EventType.BillAccept;
            }
        }

        [DataMember(Name = "Basket")]
        public int? Basket { get; set; }

        [DataMember(Name = "BaID")]
        public int? BillAcceptorId { get; set; }

        [DataMember(Name = "Currency")]
        public int? Currency { get; set; }

        [DataMember(Name = "Rate")]
        public double? Rate { get; set; }
    }
}

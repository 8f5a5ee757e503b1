/*
 * Serializes the basket-closing journal event as an optional basket number and a comment under the
 * keys Basket and Cmnt, while EventType is computed and never serialized.
 */
using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class BasketClosingEventData : IBasketClosingEventData, IJsonEventData
    {
        public EventType EventType
        {
            get
            {
                return EventType.BasketClosing;
            }
        }

        [DataMember(Name = "Basket")]
        public int? Basket { get; set; }

        [DataMember(Name = "Cmnt")]
        public string Comment { get; set; }
    }
}

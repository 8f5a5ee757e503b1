/*
 * Carries the basket-creation journal event with the same two keys as basket closing, Basket and
 * Cmnt; the fixed EventType value and the implemented interface tell the two apart.
 */
using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class BasketCreationEventData : IBasketCreationEventData, IJsonEventData
    {
        public EventType EventType
        {
            get
            {
                return EventType.BasketCreation;
            }
        }

        [DataMember(Name = "Basket")]
        public int? Basket { get; set; }

        [DataMember(Name = "Cmnt")]
        public string Comment { get; set; }
    }
}

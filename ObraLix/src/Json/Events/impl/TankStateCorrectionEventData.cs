/*
 * Holds a tank-state correction payload: a comment, the new tank states under Tanks and the prior
 * states under OldTanks, which use a separate sub-event type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    [DataContract]
    public class TankStateCorrectionEventData : ITankStateCorrectionEventData, IJsonEventData
    {
        public EventType EventType { get { return EventType.TankStateCorrection; } }
        [DataMember(Name = "Cmnt")]
        public string Comment { get; set; }
        [DataMember(Name = "Tanks")]
        public List<TankStateSubEventData> NewTankState { get; set; }
        /// <summary>
        /// Either list may be null if its key is missing; no pairing with NewTankState is checked
        /// here.
        /// </summary>
        [DataMember(Name = "OldTanks")]
        public List<PreviousTankStateSubEventData> PreviousTankState { get; set; }
    }
}

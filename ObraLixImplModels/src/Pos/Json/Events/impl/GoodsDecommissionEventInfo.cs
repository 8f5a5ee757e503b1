/*
 * Converts goods decommission data into an event-info object holding a typed server document id,
 * act number and date, a detail text and the list of decommissioned goods. Initialize returns a
 * new instance, or UnknownEventInfo for data of another type.
 */
using System.Collections.Generic;
using ObraLix.Json.Events;
using ObraLix.Json.SubEvents.impl;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using VelveTo.SalesManager.EventsJournal;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;
using CoreCs.BaseTypes;
using ObraLix.Json.SubEvents;



namespace ObraLixImpl.Models.Pos.Json.Events.impl {
    class GoodsDecommissionEventInfo : IGoodsDecommissionEventInfo {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData) {
            var NewInfo = new ObraLixImpl.Models.Pos.Json.Events.impl.GoodsDecommissionEventInfo();
            var Instance = JsonEventData as IGoodsDecommissionEventData;
            if (Instance == null) {
                return new UnknownEventInfo();
            }
            // The server document number is cast to uint and wrapped as an Id<CDocument>, so 15 in
            // the data becomes an id built from 15u.
            NewInfo.ServerDocumentId = new Id<CDocument>((uint)Instance.ServerDocumentId);
            NewInfo.ActNumber = Instance.ActNumber;
            NewInfo.ActDate = Instance.ActDate;
            NewInfo.Detail = Instance.Detail;
            // Each decommissioned item is wrapped as a GoodIncomeOutcomeSubEventInfo, and the list
            // is empty, not null, when the data has no items.
            NewInfo.DecommissionedGoods = new List<IGoodIncomeOutcomeSubEventInfo>();
            if (Instance.DecommissionedGoods != null) {
                Instance.DecommissionedGoods.ForEach(t => NewInfo.DecommissionedGoods.Add(new GoodIncomeOutcomeSubEventInfo(t)));
            }
            return NewInfo;
        }
        public EventType EventType { get { return EventType.GoodsDecomission; } }
        public Id<CDocument> ServerDocumentId { get; private set; }
        public string ActNumber { get; private set; }
        public string ActDate { get; private set; }
        public string Detail { get; private set; }
        public List<IGoodIncomeOutcomeSubEventInfo> DecommissionedGoods { get; private set; }
    }
}

/*
 * Builds a receipt event from receipt data. It copies the document number, receipt sum and
 * additional text, and it wraps the fiscal register number in a typed Id. Each fiscal register
 * state entry is wrapped in a sub-event object. Initialize returns a new instance, or an
 * UnknownEventInfo when the data is null or of another type.
 */
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.EventsJournal;
using System.Collections.Generic;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    internal class ReceiptEventInfo : IReceiptEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            ReceiptEventInfo eventInfo = new ReceiptEventInfo();

            // Both a null argument and a mismatched data type fail this cast and lead to an
            // UnknownEventInfo.
            IReceiptEventData eventData = JsonEventData as IReceiptEventData;
            if (eventData == null)
                return new UnknownEventInfo();

            // The register number is cast to uint unchecked; for example, -1 becomes 4294967295.
            eventInfo.FiscalRegId = new Id<CFiscalReg>((uint)eventData.FiscalRegId);

            eventInfo.DocumentNumber = eventData.DocumentNumber;

            eventInfo.ReceiptSum = eventData.ReceiptSum;

            eventInfo.AdditionalInfo = eventData.AdditionalInfo;

            // The list is allocated unconditionally, so a receipt without register states still
            // exposes an empty list.
            eventInfo.FiscalRegState = new List<ObraLix.Models.Pos.Json.SubEvents.IFiscalRegStateSubEventInfo>();

            // Each state entry from the data is wrapped one to one, in source order.
            if (eventData.FiscalRegState != null)
                eventData.FiscalRegState.ForEach(t => eventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));

            return eventInfo;
        }

        /// <summary>
        /// The fixed type code that identifies this object as a receipt event.
        /// </summary>
        public EventType EventType
        {
            get
            {
                return EventType.Receipt;
            }
        }

        public Id<CFiscalReg> FiscalRegId { get; private set; }

        public int DocumentNumber { get; private set; }

        public double ReceiptSum { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<ObraLix.Models.Pos.Json.SubEvents.IFiscalRegStateSubEventInfo> FiscalRegState { get; private set; }

    }
}

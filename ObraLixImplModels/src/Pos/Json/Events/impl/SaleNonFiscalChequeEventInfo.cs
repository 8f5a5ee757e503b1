/*
 * Builds a typed sale-non-fiscal-cheque event from its JSON data, copying the register, document
 * number, payment mode, sum and card details and wrapping each fiscal register state entry. It
 * carries the same set of fields as the non-fiscal return event and differs only in its EventType.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using ObraLix.Json.Events;
using ObraLix.Json.Events.impl;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.SubEvents.impl;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    internal class SaleNonFiscalChequeEventInfo : ISaleNonFiscalChequeEventInfo
    {
        public EventType EventType
        {
            get { return EventType.SaleNonFiscalCheque; }
        }
        public Id<CFiscalReg> FiscalRegId { get; private set; }
        public int DocumentNumber { get; private set; }
        public Id<CPayMode> PayMode { get; private set; }
        public double CommonSum { get; private set; }
        public string CardNumber { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<IFiscalRegStateSubEventInfo> FiscalRegState { get; private set; }

        /// <summary>
        /// Returns a new instance rather than filling this one; null or mismatched data produces an
        /// UnknownEventInfo.
        /// </summary>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new SaleNonFiscalChequeEventInfo();
            var e = JsonEventData as ISaleNonFiscalChequeEventData;
            if (e == null) return new UnknownEventInfo();
            eventInfo.FiscalRegId = new Id<CFiscalReg>((uint)e.FiscalRegId);
            eventInfo.DocumentNumber = e.DocumentNumber;
            eventInfo.PayMode = new Id<CPayMode>((uint)(e.PayMode));
            eventInfo.CommonSum = e.CommonSum;
            eventInfo.CardNumber = e.CardNumber;
            eventInfo.AdditionalInfo = e.AdditionalInfo;
            eventInfo.FiscalRegState = new List<IFiscalRegStateSubEventInfo>();
            // Without the null check, ForEach would be called on null and throw; with it, the list
            // assigned just above stays empty.
            if (e.FiscalRegState != null) e.FiscalRegState.ForEach(t => eventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));
            return eventInfo;
        }
    }
}

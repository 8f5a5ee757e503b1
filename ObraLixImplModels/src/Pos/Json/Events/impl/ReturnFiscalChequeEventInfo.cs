/*
 * Converts a return-of-fiscal-cheque event's raw JSON data into a typed, read-only event object.
 * Initialize works as a factory: it checks that the data has the expected interface, builds a new
 * instance, converts each identifier into an Id, and wraps every fiscal register state entry in a
 * sub-event object. Data of any other kind yields an UnknownEventInfo instead.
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
    internal class ReturnFiscalChequeEventInfo : IReturnFiscalChequeEventInfo
    {
        public EventType EventType
        {
            get { return EventType.ReturnFiscalCheque; }
        }
        public Id<CFiscalReg> FiscalRegId { get; private set; }
        public bool Cash { get; private set; }
        public Id<CFrPayType> FiscalRegPayTypeId { get; private set; }
        public int FiscalDocumentNumber { get; private set; }
        public double CommonReturnSum { get; private set; }
        public Id<CPayMode> PayMode { get; private set; }
        public string CardNumber { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<IFiscalRegStateSubEventInfo> FiscalRegState { get; private set; }

        /// <summary>
        /// The instance this is called on is left unchanged, so callers must use the returned
        /// object. That object is a filled new instance, or an UnknownEventInfo when the data is
        /// null or not IReturnFiscalChequeEventData.
        /// </summary>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new ReturnFiscalChequeEventInfo();
            var e = JsonEventData as IReturnFiscalChequeEventData;
            if (e == null) return new UnknownEventInfo();
            eventInfo.FiscalRegId = new Id<CFiscalReg>((uint)e.FiscalRegId);
            // Cash arrives as a number: 1, or any other non-zero value, becomes true, and only 0
            // becomes false.
            eventInfo.Cash = e.Cash != 0;
            eventInfo.PayMode = new Id<CPayMode>((uint)(e.PayMode));
            eventInfo.CommonReturnSum = e.CommonReturnSum;
            eventInfo.CardNumber = e.CardNumber;
            eventInfo.AdditionalInfo = e.AdditionalInfo;
            eventInfo.FiscalRegPayTypeId = new Id<CFrPayType>((uint)(e.FiscalRegPayTypeId));
            eventInfo.FiscalDocumentNumber = e.FiscalDocumentNumber;
            // The list is created even when the source has no states, so FiscalRegState on a
            // returned instance is empty rather than null.
            eventInfo.FiscalRegState = new List<IFiscalRegStateSubEventInfo>();
            if(e.FiscalRegState != null)
                e.FiscalRegState.ForEach(t => eventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));
            return eventInfo;
        }
    }
}

/*
 * Turns a return-of-non-fiscal-cheque event's JSON data into a typed event object carrying the
 * register, document number, payment mode, sum, card details and fiscal register states. Unlike
 * the fiscal return, it has no Cash flag and no register pay type, and it uses DocumentNumber and
 * CommonSum in place of the fiscal fields.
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
    internal class ReturnNonFiscalChequeEventInfo : IReturnNonFiscalChequeEventInfo
    {
        public EventType EventType
        {
            get { return EventType.ReturnNonFiscalCheque; }
        }
        public Id<CFiscalReg> FiscalRegId { get; private set; }
        public int DocumentNumber { get; private set; }
        public Id<CPayMode> PayMode { get; private set; }
        public double CommonSum { get; private set; }
        public string CardNumber { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<IFiscalRegStateSubEventInfo> FiscalRegState { get; private set; }

        /// <summary>
        /// Works as a factory: a fresh instance is filled and returned. Anything that is not
        /// IReturnNonFiscalChequeEventData, including null, yields an UnknownEventInfo.
        /// </summary>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new ReturnNonFiscalChequeEventInfo();
            var e = JsonEventData as IReturnNonFiscalChequeEventData;
            if (e == null) return new UnknownEventInfo();
            eventInfo.FiscalRegId = new Id<CFiscalReg>((uint)e.FiscalRegId);
            eventInfo.DocumentNumber = e.DocumentNumber;
            eventInfo.PayMode = new Id<CPayMode>((uint)(e.PayMode));
            eventInfo.CommonSum = e.CommonSum;
            eventInfo.CardNumber = e.CardNumber;
            eventInfo.AdditionalInfo = e.AdditionalInfo;
            // The list is always assigned before copying, so consumers can enumerate
            // FiscalRegState without a null check; a missing source list gives an empty one.
            eventInfo.FiscalRegState = new List<IFiscalRegStateSubEventInfo>();
            if(e.FiscalRegState != null)
                e.FiscalRegState.ForEach(t => eventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));
            return eventInfo;
        }
    }
}

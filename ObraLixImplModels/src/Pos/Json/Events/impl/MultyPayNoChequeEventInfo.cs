/*
 * Turns multi-payment event data that arrives without a cheque into an event object whose
 * properties are read-only from outside. Initialize checks the type of the incoming data and
 * copies its scalar fields. It wraps the numeric identifiers in typed Id values and wraps each
 * fiscal register state and each payment entry in its own sub-event object. Initialize does not
 * fill the instance it is called on; it builds and returns a new one. A null argument, or data of
 * another type, gives an UnknownEventInfo.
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
    public class MultyPayNoChequeEventInfo : IMultyPayNoChequeEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            MultyPayNoChequeEventInfo eventInfo = new MultyPayNoChequeEventInfo();

            // The as cast gives null both for a null argument and for data of another event type,
            // so both cases take the UnknownEventInfo branch.
            IMultyPayNoChequeEventData eventData = JsonEventData as IMultyPayNoChequeEventData;
            if (eventData == null)
                return new UnknownEventInfo();

                        // These casts to uint run unchecked, so a negative source value wraps
                        // around; for example, -1 becomes 4294967295.
                        eventInfo.Basket = new Id<CBasket>((uint)eventData.Basket.Value);

            eventInfo.FiscalRegId = new Id<CFiscalReg>((uint)eventData.FiscalRegId);

            eventInfo.PayMode = new Id<CPayMode>((uint)eventData.PayMode);

            eventInfo.Sum = eventData.Sum;

            eventInfo.CardNumber = eventData.CardNumber;

            eventInfo.AdditionalInfo = eventData.AdditionalInfo;

            eventInfo.FiscalDocumentNumber = eventData.FiscalDocumentNumber;

            // Both lists are created before the null checks below, so a missing Fiscals or
            // Payments collection leaves an empty list rather than null.
            eventInfo.FiscalRegState = new List<ObraLix.Models.Pos.Json.SubEvents.IFiscalRegStateSubEventInfo>();

            eventInfo.Payments = new List<ObraLix.Models.Pos.Json.SubEvents.ICheckPaymentSubEventInfo>();

            // Each source entry gets its own sub-event wrapper, added in source order.
            if (eventData.Fiscals != null)
                eventData.Fiscals.ForEach(t => eventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));

            if (eventData.Payments != null)
                eventData.Payments.ForEach(t => eventInfo.Payments.Add(new CheckPaymentSubEventInfo(t)));

            return eventInfo;
        }

        /// <summary>
        /// This value is fixed for the class, which is how consumers tell this event apart from the
        /// storno variant with the same fields.
        /// </summary>
        public EventType EventType
        {
            get
            {
                return EventType.MultyPayNoCheque;
            }
        }

        public Id<CBasket> Basket { get; private set; }

        public Id<CFiscalReg> FiscalRegId { get; private set; }

        public int FiscalDocumentNumber { get; private set; }

        public double Sum { get; private set; }

        public Id<CPayMode> PayMode { get; private set; }

        public string CardNumber { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<ObraLix.Models.Pos.Json.SubEvents.IFiscalRegStateSubEventInfo> FiscalRegState { get; private set; }

        public List<ObraLix.Models.Pos.Json.SubEvents.ICheckPaymentSubEventInfo> Payments { get; private set; }

    }
}

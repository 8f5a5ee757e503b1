/*
 * Builds the storno counterpart of the multi-payment event from its data, field for field like the
 * no-cheque variant. Only the reported EventType differs. Initialize checks the data type and
 * copies the sums, card number, additional text and fiscal document number. It turns the basket,
 * register and pay-mode numbers into typed Id values and wraps each fiscal state and payment entry
 * in a sub-event object. The result is always a new instance, or an UnknownEventInfo when the data
 * is null or of another type.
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
    public class MultyPayStornoChequeEventInfo : IMultyPayStornoChequeEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            MultyPayStornoChequeEventInfo eventInfo = new MultyPayStornoChequeEventInfo();

            // A failed cast and a null argument both end here, so callers get an UnknownEventInfo
            // rather than an exception from this check.
            IMultyPayStornoChequeEventData eventData = JsonEventData as IMultyPayStornoChequeEventData;
            if (eventData == null)
                return new UnknownEventInfo();

                        // The uint casts run unchecked, so the raw signed value is reinterpreted;
                        // for example, -5 becomes 4294967291 instead of raising an error.
                        eventInfo.Basket = new Id<CBasket>((uint)eventData.Basket.Value);

            eventInfo.FiscalRegId = new Id<CFiscalReg>((uint)eventData.FiscalRegId);

            eventInfo.PayMode = new Id<CPayMode>((uint)eventData.PayMode);

            eventInfo.Sum = eventData.Sum;

            eventInfo.CardNumber = eventData.CardNumber;

            eventInfo.AdditionalInfo = eventData.AdditionalInfo;

            eventInfo.FiscalDocumentNumber = eventData.FiscalDocumentNumber;

            // The lists are always allocated, so readers can enumerate FiscalRegState and Payments
            // even when the source sent neither collection.
            eventInfo.FiscalRegState = new List<ObraLix.Models.Pos.Json.SubEvents.IFiscalRegStateSubEventInfo>();

            eventInfo.Payments = new List<ObraLix.Models.Pos.Json.SubEvents.ICheckPaymentSubEventInfo>();

            // Every fiscal state and every payment is wrapped one to one, so the counts match the
            // source lists.
            if (eventData.Fiscals != null)
                eventData.Fiscals.ForEach(t => eventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));

            if (eventData.Payments != null)
                eventData.Payments.ForEach(t => eventInfo.Payments.Add(new CheckPaymentSubEventInfo(t)));

            return eventInfo;
        }

        /// <summary>
        /// The fixed type code reports this object as a storno of a multi-payment cheque.
        /// </summary>
        public EventType EventType
        {
            get
            {
                return EventType.StornoMultyPayCheque;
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

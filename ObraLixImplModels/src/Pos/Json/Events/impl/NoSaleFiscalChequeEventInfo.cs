/*
 * Turns fiscal cheque data for a non-sale operation into an event object. Besides the basket,
 * register, pay mode, sum, card and document number, it converts the numeric cash flag into a bool
 * and wraps the fiscal register pay type as a typed Id. Each fiscal register state entry becomes a
 * sub-event object. Initialize returns a new instance, or an UnknownEventInfo when the data is
 * null or not of the expected type.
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
    public class NoSaleFiscalChequeEventInfo : INoSaleFiscalChequeEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            NoSaleFiscalChequeEventInfo eventInfo = new NoSaleFiscalChequeEventInfo();

            // If the cast fails, nothing is read from the data, and the caller receives an
            // UnknownEventInfo.
            INoSaleFiscalChequeEventData eventData = JsonEventData as INoSaleFiscalChequeEventData;
            if (eventData == null)
                return new UnknownEventInfo();

            eventInfo.Basket = new Id<CBasket>((uint)eventData.Basket.Value);

            eventInfo.FiscalRegId = new Id<CFiscalReg>((uint)eventData.FiscalRegId);

            // Any non-zero value counts as cash; for example, 0 gives false, and both 1 and 2 give
            // true.
            eventInfo.Cash = eventData.Cash != 0;

            eventInfo.PayMode = new Id<CPayMode>((uint)eventData.PayMode);

            eventInfo.Sum = eventData.Sum;

            eventInfo.CardNumber = eventData.CardNumber;

            eventInfo.AdditionalInfo = eventData.AdditionalInfo;

            // Like the other identifiers, this is cast to uint unchecked, so a negative number
            // wraps to a large positive id.
            eventInfo.FiscalRegPayTypeId = new Id<CFrPayType>((uint)eventData.FiscalRegPayTypeId);

            eventInfo.FiscalDocumentNumber = eventData.FiscalDocumentNumber;

            // The list is created before the null check, so an absent Fiscals collection yields an
            // empty list.
            eventInfo.FiscalRegState = new List<ObraLix.Models.Pos.Json.SubEvents.IFiscalRegStateSubEventInfo>();

            if (eventData.Fiscals != null)
                eventData.Fiscals.ForEach(t => eventInfo.FiscalRegState.Add(new FiscalRegStateSubEventInfo(t)));

            return eventInfo;
        }

        /// <summary>
        /// The fixed type code that identifies this object as a non-sale fiscal cheque event.
        /// </summary>
        public EventType EventType
        {
            get
            {
                return EventType.NoSaleFiscalCheque;
            }
        }

        public Id<CBasket> Basket { get; private set; }

        public Id<CFiscalReg> FiscalRegId { get; private set; }

        public bool Cash { get; private set; }

        public Id<CFrPayType> FiscalRegPayTypeId { get; private set; }

        public int FiscalDocumentNumber { get; private set; }

        public double Sum { get; private set; }

        public Id<CPayMode> PayMode { get; private set; }

        public string CardNumber { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<ObraLix.Models.Pos.Json.SubEvents.IFiscalRegStateSubEventInfo> FiscalRegState { get; private set; }

    }
}

/*
 * Turns a bill acceptor payload into a typed record holding the basket and acceptor ids, the
 * currency code and the rate. Initialize returns a fresh object, or an UnknownEventInfo when the
 * payload is not bill accept data.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using CoreCs.BaseTypes;
using CBasket = CoreCs.BaseTypes.CBasket;
using CBillAcceptor = CoreCs.BaseTypes.CBillAcceptor;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    //Собственно BillAcceptor
    public class BillAcceptEventInfo : IBillAcceptEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lObject = new BillAcceptEventInfo();
            var AcceptEventData = JsonEventData as IBillAcceptEventData;
            if (AcceptEventData == null)
                return new UnknownEventInfo();
            // A null basket number maps to Id 0.
            lObject.Basket = new Id<CBasket>(
                AcceptEventData.Basket == null ? 0 : (uint)AcceptEventData.Basket);
            // GetValueOrDefault gives 0 for a missing acceptor number, so BillAcceptorId is then
            // Id 0. Currency and Rate stay nullable and are copied as they are.
            lObject.BillAcceptorId = new Id<CBillAcceptor>((uint)AcceptEventData.BillAcceptorId.GetValueOrDefault());
            lObject.Currency = AcceptEventData.Currency;
            lObject.Rate = AcceptEventData.Rate;

            return lObject;
        }

        #region Принудительные реализации

        public EventType EventType { get { return EventType.BillAccept; } }

        #endregion

        #region Собственные реализации

        public Id<CBasket> Basket { get; private set; }

        public Id<CBillAcceptor> BillAcceptorId { get; private set; }

        public int? Currency { get; private set; }

        public double? Rate { get; private set; }

        #endregion
    }
}

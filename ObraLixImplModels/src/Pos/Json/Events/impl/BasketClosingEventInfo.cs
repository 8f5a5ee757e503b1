/*
 * Reads a basket closing payload into a typed record with the basket id and a comment. Initialize
 * stores the cast payload in a field of the instance it is called on. InitProperties then copies
 * from that field into the new object, so the field must be set before InitProperties runs.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using CoreCs.BaseTypes;
using CBasket = CoreCs.BaseTypes.CBasket;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    class BasketClosingEventInfo : IBasketClosingEventInfo
    {
        /// <summary>
        /// Holds the last payload passed to Initialize on this instance; each call overwrites it,
        /// and only InitProperties reads it.
        /// </summary>
        IBasketClosingEventData m_BasketClosingEventData;
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lBasketClosingObject = new BasketClosingEventInfo();
            m_BasketClosingEventData = JsonEventData as IBasketClosingEventData;
            if (m_BasketClosingEventData == null)
                return new UnknownEventInfo();
            InitProperties(lBasketClosingObject);

            return lBasketClosingObject;
        }

        void InitProperties(BasketClosingEventInfo BasketClosingObject)
        {
            // A null basket number is stored as Id 0; any other value is cast to uint.
            BasketClosingObject.Basket = new Id<CBasket>(
                m_BasketClosingEventData.Basket == null ? 0 : (uint)m_BasketClosingEventData.Basket);
            BasketClosingObject.Comment = m_BasketClosingEventData.Comment;
        }

        #region Принудительные реализации

        public EventType EventType { get { return EventType.BasketClosing; } }

        #endregion

        #region Собственные реализации

        public Id<CBasket> Basket { get; private set; }

        public string Comment { get; private set; }

        #endregion
    }
}

/*
 * Reads a basket creation payload into a typed record with the basket id and a comment. Initialize
 * first saves the cast payload in a field of the receiving instance. InitProperties then fills the
 * new object from that field, so the two steps must run in this order.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using CoreCs.BaseTypes;
using CBasket = CoreCs.BaseTypes.CBasket;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    class BasketCreationEventInfo : IBasketCreationEventInfo
    {
        /// <summary>
        /// Replaced on every Initialize call; it is read only by InitProperties, never by the
        /// returned object.
        /// </summary>
        IBasketCreationEventData m_BasketCreationEventData;
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lBasketCreationObject = new BasketCreationEventInfo();
            m_BasketCreationEventData = JsonEventData as IBasketCreationEventData;
            if (m_BasketCreationEventData == null)
                return new UnknownEventInfo();
            InitProperties(lBasketCreationObject);

            return lBasketCreationObject;
        }

        void InitProperties(BasketCreationEventInfo BasketCreationObject)
        {
            // A missing basket number maps to Id 0, for example Basket null gives Id 0 and Basket
            // 7 gives Id 7.
            BasketCreationObject.Basket = new Id<CBasket>(
                m_BasketCreationEventData.Basket == null ? 0 : (uint)m_BasketCreationEventData.Basket);
            BasketCreationObject.Comment = m_BasketCreationEventData.Comment;
        }

        #region Принудительные реализации

        public EventType EventType { get { return EventType.BasketCreation; } }

        #endregion

        #region Собственные реализации

        public Id<CBasket> Basket { get; private set; }

        public string Comment { get; private set; }

        #endregion
    }
}

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    using System.Collections.Generic;
    using CoreCs.BaseTypes;
    using VelveTo.SalesManager.EventsJournal;
    using ObraLix.Json.Events;
    using ObraLix.Json.SubEvents.impl;
    using ObraLix.Models.Pos.Json;
    using ObraLix.Models.Pos.Json.Events;
    using ObraLix.Models.Pos.Json.SubEvents;
    using ObraLixImpl.Models.Pos.Json.SubEvents.impl;

    /// <summary>
    /// Goods sale event transfered object
    /// </summary>
    internal class GoodsSaleEventInfo : IGoodsSaleEventInfo
    {
        /// <summary>
        /// Initializes the event object
        /// </summary>
        /// <param name="JsonEventData">[in] The JSON event data</param>
        /// <returns>Initialized object</returns>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // A non-sale record becomes an unknown event, so the method never returns null.
            IGoodsSaleEventData goodsSaleEventData = JsonEventData as IGoodsSaleEventData;
            if(null == goodsSaleEventData)
                return new UnknownEventInfo();

            // The result is a separate object; this instance is used only to perform the
            // conversion.
            GoodsSaleEventInfo goodsSaleEventInfo = new GoodsSaleEventInfo();

            // The unchecked cast maps a negative pay mode to a large uint, for example -1 to
            // 4294967295.
            goodsSaleEventInfo.PayMode = new Id<CPayMode>((uint)goodsSaleEventData.PayMode);
            goodsSaleEventInfo.CommonSum = goodsSaleEventData.CommonSum;
            goodsSaleEventInfo.CardNumber = goodsSaleEventData.CardNumber;
            goodsSaleEventInfo.AdditionalInfo = goodsSaleEventData.AdditionalInfo;
            // Goods is never null, even when the sale record has no line items.
            goodsSaleEventInfo.Goods = new List<IGoodSaleSubEventInfo>();
            if (goodsSaleEventData.Goods != null)
            {
                goodsSaleEventData.Goods.ForEach(t => goodsSaleEventInfo.Goods.Add(new GoodSaleSubEventInfo(t)));
            }

            return goodsSaleEventInfo;
        }

        /// <summary> Gets the type of the event. </summary>
        /// <value> The type of the event. </value>
        public EventType EventType
        {
            get
            {
                return EventType.GoodsSale;
            }
        }

        /// <summary> Gets the pay mode. </summary>
        /// <value> The pay mode. </value>
        public Id<CPayMode> PayMode { get; private set; }

        /// <summary> Gets the sum of the common. </summary>
        /// <value> The sum of the common. </value>
        public double CommonSum { get; private set; }

        /// <summary> Gets the card number. </summary>
        /// <value> The card number. </value>
        public string CardNumber { get; private set; }

        /// <summary> Gets the additional information. </summary>
        /// <value> Information describing the additional. </value>
        public string AdditionalInfo { get; private set; }

        /// <summary> Gets the goods. </summary>
        /// <value> The goods. </value>
        public List<IGoodSaleSubEventInfo> Goods { get; private set; }
    }
}

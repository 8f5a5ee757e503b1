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
    /// Goods return event transfered object
    /// </summary>
    internal class GoodsReturnEventInfo : IGoodsReturnEventInfo
    {
        /// <summary>
        /// Initializes the event object
        /// </summary>
        /// <param name="JsonEventData">[in] The JSON event data</param>
        /// <returns>Initialized object</returns>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // A record of another type gives an unknown event instead of null or an exception.
            IGoodsReturnEventData goodsReturnEventData = JsonEventData as IGoodsReturnEventData;
            if(null == goodsReturnEventData)
                return new UnknownEventInfo();

            // The populated object is new; the calling instance only acts as a converter and keeps
            // its own properties unset.
            GoodsReturnEventInfo goodsReturnEventInfo = new GoodsReturnEventInfo();

            // The pay mode is cast to uint without a range check, so a negative value wraps, for
            // example -2 becomes 4294967294.
            goodsReturnEventInfo.PayMode = new Id<CPayMode>((uint)goodsReturnEventData.PayMode);
            goodsReturnEventInfo.CommonSum = goodsReturnEventData.CommonSum;
            goodsReturnEventInfo.CardNumber = goodsReturnEventData.CardNumber;
            goodsReturnEventInfo.AdditionalInfo = goodsReturnEventData.AdditionalInfo;
            // The list always exists, so a return with no line items shows an empty list rather
            // than null.
            goodsReturnEventInfo.Goods = new List<IGoodReturnSubEventInfo>();

            if (goodsReturnEventData.Goods != null)
            {
                // Return line items are copied in source order, each wrapped in its own sub-event
                // object.
                goodsReturnEventData.Goods.ForEach(t => goodsReturnEventInfo.Goods.Add(new GoodReturnSubEventInfo(t)));
            }


            return goodsReturnEventInfo;
        }

        /// <summary> Gets the type of the event. </summary>
        /// <value> The type of the event. </value>
        public EventType EventType
        {
            get
            {
                return EventType.Return;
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
        public List<IGoodReturnSubEventInfo> Goods { get; private set; }
    }
}

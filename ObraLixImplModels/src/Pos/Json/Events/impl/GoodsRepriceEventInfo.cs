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
    /// Goods reprice event transfered object
    /// </summary>
    internal class GoodsRepriceEventInfo : IGoodsRepriceEventInfo
    {
        /// <summary>
        /// Initializes the event object
        /// </summary>
        /// <param name="JsonEventData">[in] The JSON event data</param>
        /// <returns>Initialized object</returns>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // Any record that is not a reprice record becomes an unknown event, so callers never
            // receive null from this method.
            IGoodsRepriceEventData goodsRepriceEventData = JsonEventData as IGoodsRepriceEventData;
            if(null == goodsRepriceEventData)
                return new UnknownEventInfo();

            // A new object is returned so the instance that called Initialize is left unchanged
            // and can be reused for other records.
            GoodsRepriceEventInfo goodsRepriceEventInfo = new GoodsRepriceEventInfo();

            // The cast to uint is unchecked, so a negative server document id wraps to a large
            // value such as 4294967295 for -1.
            goodsRepriceEventInfo.ServerDocumentId = new Id<CDocument>((uint)goodsRepriceEventData.ServerDocumentId);
            goodsRepriceEventInfo.InvoiceNumber = goodsRepriceEventData.InvoiceNumber;
            goodsRepriceEventInfo.InvoiceDate = goodsRepriceEventData.InvoiceDate;
            goodsRepriceEventInfo.Detail = goodsRepriceEventData.Detail;
            // Goods is created before the null check so the interface always sees a list, empty
            // when the record carries no items.
            goodsRepriceEventInfo.Goods = new List<IGoodRepriceSubEventInfo>();

            if (goodsRepriceEventData.Goods != null)
            {
                // Items keep their source order; each one becomes a reprice sub-event object.
                goodsRepriceEventData.Goods.ForEach(t => goodsRepriceEventInfo.Goods.Add(new GoodRepriceSubEventInfo(t)));
            }


            return goodsRepriceEventInfo;
        }

        /// <summary> Gets the type of the event. </summary>
        /// <value> The type of the event. </value>
        public EventType EventType
        {
            get
            {
                return EventType.RepriceGoods;
            }
        }

        /// <summary> Gets the identifier of the server document. </summary>
        /// <value> Identifier for the server document. </value>
        public Id<CDocument> ServerDocumentId { get; private set; }

        /// <summary> Gets the invoice number. </summary>
        /// <value> The invoice number. </value>
        public string InvoiceNumber { get; private set; }

        /// <summary> Gets the invoice date. </summary>
        /// <value> The invoice date. </value>
        public string InvoiceDate { get; private set; }

        /// <summary> Gets the detail. </summary>
        /// <value> The detail. </value>
        public string Detail { get; private set; }

        /// <summary> Gets the goods. </summary>
        /// <value> The goods. </value>
        public List<IGoodRepriceSubEventInfo> Goods { get; private set; }
    }
}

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
    /// Goods income event transfered object
    /// </summary>
    internal class GoodsIncomeEventInfo : IGoodsIncomeEventInfo
    {
        /// <summary>
        /// Initializes the event object
        /// </summary>
        /// <param name="JsonEventData">[in] The JSON event data</param>
        /// <returns>Initialized object</returns>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // A record of any other type is not rejected; it yields an unknown-event object, so a
            // caller can pass every journal record here without checking its type first.
            IGoodsIncomeEventData goodsIncomeEventData = JsonEventData as IGoodsIncomeEventData;
            if(null == goodsIncomeEventData)
                return new UnknownEventInfo();

            // The result is a fresh object rather than this instance, so the instance used to call
            // Initialize stays empty and can serve as a reusable factory.
            GoodsIncomeEventInfo goodsIncomeEventInfo = new GoodsIncomeEventInfo();

            goodsIncomeEventInfo.GoodsMovementNodeId = goodsIncomeEventData.GoodsMovementNodeId;
            // The unchecked cast to uint turns a negative document id into a large positive one,
            // for example -1 becomes 4294967295.
            goodsIncomeEventInfo.ServerDocumentId = new Id<CDocument>((uint)goodsIncomeEventData.ServerDocumentId);
            goodsIncomeEventInfo.InvoiceNumber = goodsIncomeEventData.InvoiceNumber;
            goodsIncomeEventInfo.InvoiceDate = goodsIncomeEventData.InvoiceDate;
            goodsIncomeEventInfo.Detail = goodsIncomeEventData.Detail;
            // The list is always created, so an event without line items shows an empty list and
            // never null.
            goodsIncomeEventInfo.IncomeGoods = new List<IGoodIncomeOutcomeSubEventInfo>();

            if (goodsIncomeEventData.IncomeGoods != null)
            {
                // Each line item is wrapped in its own sub-event object in source order; a failure
                // on one item aborts the whole conversion.
                goodsIncomeEventData.IncomeGoods.ForEach(t => goodsIncomeEventInfo.IncomeGoods.Add(new GoodIncomeOutcomeSubEventInfo(t)));
            }


            return goodsIncomeEventInfo;
        }

        /// <summary> Gets the type of the event. </summary>
        /// <value> The type of the event. </value>
        public EventType EventType
        {
            get
            {
                return EventType.GoodsIncome;
            }
        }

        /// <summary> Gets the goods movement node ID. </summary>
        /// <value> Identifier for the goods movement node. </value>
        public int GoodsMovementNodeId { get; private set; }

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

        /// <summary> Gets the income goods. </summary>
        /// <value> The income goods. </value>
        public List<IGoodIncomeOutcomeSubEventInfo> IncomeGoods { get; private set; }
    }
}

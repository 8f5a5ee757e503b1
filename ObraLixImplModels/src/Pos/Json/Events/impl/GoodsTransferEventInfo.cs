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
    /// Goods transfer event transfered object
    /// </summary>
    internal class GoodsTransferEventInfo : IGoodsTransferEventInfo
    {
        /// <summary>
        /// Initializes the event object
        /// </summary>
        /// <param name="JsonEventData">[in] The JSON event data</param>
        /// <returns>Initialized object</returns>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // A record of another type becomes an unknown event instead of failing.
            IGoodsTransferEventData goodsTransferEventData = JsonEventData as IGoodsTransferEventData;
            if(null == goodsTransferEventData)
                return new UnknownEventInfo();

            // A new object is filled and returned, leaving the calling instance empty and
            // reusable.
            GoodsTransferEventInfo goodsTransferEventInfo = new GoodsTransferEventInfo();

            goodsTransferEventInfo.GoodsMovementNodeId = goodsTransferEventData.GoodsMovementNodeId;
            // A negative server document id wraps through the unchecked uint cast, for example -1
            // becomes 4294967295.
            goodsTransferEventInfo.ServerDocumentId = new Id<CDocument>((uint)goodsTransferEventData.ServerDocumentId);
            goodsTransferEventInfo.InvoiceNumber = goodsTransferEventData.InvoiceNumber;
            goodsTransferEventInfo.InvoiceDate = goodsTransferEventData.InvoiceDate;
            goodsTransferEventInfo.Detail = goodsTransferEventData.Detail;
            // Transfer lines use the same income/outcome sub-event type as goods income, so both
            // events show their lines in one shape.
            goodsTransferEventInfo.TransferredGoods = new List<IGoodIncomeOutcomeSubEventInfo>();

            if (goodsTransferEventData.TransferredGoods != null)
            {
                // Lines are copied in source order only when the source list exists; otherwise the
                // list stays empty, not null.
                goodsTransferEventData.TransferredGoods.ForEach(t => goodsTransferEventInfo.TransferredGoods.Add(new GoodIncomeOutcomeSubEventInfo(t)));
            }


            return goodsTransferEventInfo;
        }

        /// <summary> Gets the type of the event. </summary>
        /// <value> The type of the event. </value>
        public EventType EventType
        {
            get
            {
                return EventType.GoodsTransfer;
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

        /// <summary> Gets the transferred goods. </summary>
        /// <value> The transferred goods. </value>
        public List<IGoodIncomeOutcomeSubEventInfo> TransferredGoods { get; private set; }
    }
}

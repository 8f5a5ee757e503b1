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
    /// Inventory event transfered object
    /// </summary>
    internal class InventoryEventInfo : IInventoryEventInfo
    {
        /// <summary>
        /// Initializes the event object
        /// </summary>
        /// <param name="JsonEventData">[in] The JSON event data</param>
        /// <returns>Initialized object</returns>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // Any non-inventory record becomes an unknown event, so callers always get an object
            // back.
            IInventoryEventData inventoryEventData = JsonEventData as IInventoryEventData;
            if(null == inventoryEventData)
                return new UnknownEventInfo();

            // The calling instance is not filled; a new object carries the data.
            InventoryEventInfo inventoryEventInfo = new InventoryEventInfo();

            // The act number and date are copied as strings with no parsing, so any format or null
            // passes through unchanged.
            inventoryEventInfo.InventoryActNumber = inventoryEventData.InventoryActNumber;
            inventoryEventInfo.InventoryActDate = inventoryEventData.InventoryActDate;
            inventoryEventInfo.Detail = inventoryEventData.Detail;
            // Goods is always a list, empty when the record has no inventory lines.
            inventoryEventInfo.Goods = new List<IGoodInventorySubEventInfo>();

            if (inventoryEventData.Goods != null)
            {
                inventoryEventData.Goods.ForEach(t => inventoryEventInfo.Goods.Add(new GoodInventorySubEventInfo(t)));
            }


            return inventoryEventInfo;
        }

        /// <summary> Gets the type of the event. </summary>
        /// <value> The type of the event. </value>
        public EventType EventType
        {
            get
            {
                return EventType.InventoryGoods;
            }
        }

        /// <summary> Gets the inventory act number. </summary>
        /// <value> The inventory act number. </value>
        public string InventoryActNumber { get; private set; }

        /// <summary> Gets the inventory act date. </summary>
        /// <value> The inventory act date. </value>
        public string InventoryActDate { get; private set; }

        /// <summary> Gets the detail. </summary>
        /// <value> The detail. </value>
        public string Detail { get; private set; }

        /// <summary> Gets the goods. </summary>
        /// <value> The goods. </value>
        public List<IGoodInventorySubEventInfo> Goods { get; private set; }
    }
}

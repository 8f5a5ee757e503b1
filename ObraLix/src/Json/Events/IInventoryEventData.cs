using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IInventoryEventData : IJsonEventData
    {
        /// <summary>
        /// Номер акта инвентаризации
        /// </summary>
        string InventoryActNumber{ get; }

        /// <summary>
        /// Дата акта инвентаризации
        /// </summary>
        string InventoryActDate{ get; }

        /// <summary>
        /// Описание
        /// </summary>
        string Detail{ get; }
        
        /// <summary>
        /// Товары
        /// </summary>
        List<GoodInventorySubEventData> Goods{ get; }
    }
}

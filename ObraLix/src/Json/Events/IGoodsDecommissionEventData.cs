using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IGoodsDecommissionEventData : IJsonEventData
    {
        /// <summary>
        /// Ид на сервере
        /// </summary>
        int ServerDocumentId{ get; }

        /// <summary>
        /// Номер акта
        /// </summary>
        string ActNumber{ get; }
        
        /// <summary>
        /// Дата акта
        /// </summary>
        string ActDate{ get; }
        
        /// <summary>
        /// Описание
        /// </summary>
        string Detail{ get; }

        /// <summary>
        /// Списанные товары
        /// </summary>
        List<GoodIncomeOutcomeSubEventData> DecommissionedGoods{ get; }
    }
}

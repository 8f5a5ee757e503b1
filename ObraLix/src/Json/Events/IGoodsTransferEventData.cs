using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IGoodsTransferEventData : IJsonEventData
    {
        /// <summary>
        /// Ид узла движения товаров
        /// </summary>
        int GoodsMovementNodeId{ get; }

        /// <summary>
        /// Ид на сервере
        /// </summary>
        int ServerDocumentId{ get; }
        
        /// <summary>
        /// Номер накладной
        /// </summary>
        string InvoiceNumber{ get; }
        
        /// <summary>
        /// Дата накладной
        /// </summary>
        string InvoiceDate{ get; }
        
        /// <summary>
        /// Описание
        /// </summary>
        string Detail{ get; }

        /// <summary>
        /// Переведенные товары
        /// </summary>
        List<GoodIncomeOutcomeSubEventData> TransferredGoods{ get; }
    }
}

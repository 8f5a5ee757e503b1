using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IGoodsRepriceEventData : IJsonEventData
    {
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
        /// Товары
        /// </summary>
        List<GoodRepriceSubEventData> Goods{ get; }
    }
}

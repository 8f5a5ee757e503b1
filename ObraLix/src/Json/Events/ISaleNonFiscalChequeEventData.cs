using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface ISaleNonFiscalChequeEventData : IJsonEventData
    {
        /// <summary>
        /// Ид ФР
        /// </summary>
        int FiscalRegId{ get; }        

        /// <summary>
        /// Номер документа
        /// </summary>
        int DocumentNumber{ get; }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        int PayMode{ get; }

        /// <summary>
        /// Полная сумма
        /// </summary>
        double CommonSum{ get; }

        /// <summary>
        /// Номер карты
        /// </summary>
        string CardNumber{ get; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        string AdditionalInfo{ get; }

        /// <summary>
        /// Состояние ФР
        /// </summary>
        List<FiscalRegStateSubEventData> FiscalRegState{ get; }
    }
}

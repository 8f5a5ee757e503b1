using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IAddFiscalChequeEventData : IJsonEventData
    {
        /// <summary>
        /// Ид ФР
        /// </summary>
        int FiscalRegId{ get; }

        /// <summary>
        /// Ид типа оплаты на ФР
        /// </summary>
        int FiscalRegPayTypeId{ get; }

        /// <summary>
        /// Флаг наличные/безналичные
        /// </summary>
        int Cash{ get; }

        /// <summary>
        /// Номер документа
        /// </summary>
        int FiscalDocumentNumber{ get; }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        int PayMode{ get; }

        /// <summary>
        /// Полная сумма
        /// </summary>
        double CommonSum{ get; }

        /// <summary>
        /// Сумма наличными
        /// </summary>
        double InpSum{ get; }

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

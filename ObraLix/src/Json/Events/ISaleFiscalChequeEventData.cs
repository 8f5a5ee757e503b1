using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface ISaleFiscalChequeEventData : IJsonEventData
    {
        /// <summary>
        /// Номер корзины
        /// </summary>
        int? Basket{ get; }

        /// <summary>
        /// Ид ФР
        /// </summary>
        int? FiscalRegId{ get; }

        /// <summary>
        /// Ид взиимных расчетов на ФР
        /// </summary>
        int? FiscalRegPayTypeId{ get; }

        /// <summary>
        /// Флаг наличная/безналичная оплата
        /// </summary>
        int? Cash{ get; }

        /// <summary>
        /// Номер документа
        /// </summary>
        int? FiscalDocumentNumber{ get; }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        int? PayMode{ get; }

        /// <summary>
        /// Полная сумма
        /// </summary>
        double? CommonSum{ get; }

        /// <summary>
        /// Сумма наличными
        /// </summary>
        double? InpSum{ get; }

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
        List<FiscalRegStateSubEventData> FiscalRegs{ get; }
    }
}

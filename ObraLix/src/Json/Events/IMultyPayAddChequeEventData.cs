using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IMultyPayAddChequeEventData : IJsonEventData
    {
        /// <summary>
        /// Ид ФР
        /// </summary>
        int FiscalReg{ get; }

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
        double Sum{ get; }

        /// <summary>
        /// Номер карты
        /// </summary>
        string Card{ get; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        string AddInfo{ get; }

        /// <summary>
        /// Состояние ФР
        /// </summary>
        List<FiscalRegStateSubEventData> Fiscals{ get; }

        List<CheckPaymentSubEventData> Payments{ get; }
    }
}

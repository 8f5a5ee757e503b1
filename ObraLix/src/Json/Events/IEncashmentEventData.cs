using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IEncashmentEventData : IJsonEventData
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
        /// Сумма инкассации
        /// </summary>
        double EncashmentSum{ get; }

        /// <summary>
        /// Учетный номер ККМ
        /// </summary>
        string Number{ get; }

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

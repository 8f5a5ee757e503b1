using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IXreportEventData : IJsonEventData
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
        /// Дополнительная информация
        /// </summary>
        string AdditionalInfo{ get; }

        /// <summary>
        /// Состояние ФР
        /// </summary>
        List<FiscalRegStateSubEventData> FiscalRegState{ get; }
    }
}

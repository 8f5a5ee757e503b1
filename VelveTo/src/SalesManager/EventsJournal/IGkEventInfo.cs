#region

using System;
using CoreCs.BaseTypes;

#endregion

namespace VelveTo.SalesManager.EventsJournal
{
    /// <summary>
    ///   Интерфейс элемента журнала
    /// </summary>
    public interface IGkEventInfo
    {
        EventType GetEventType();
        DateTime GetEventTime();

        Id<CWorkPlace> GetWorkPlace();
        string GetOperatorName();

        /// <summary>
        /// Возвращает содержимое событие в формате JSON, если он есть
        /// Формат зависит от типа, например:
        /// * по продажам - GetSaleJournalResponce
        /// * по тревогам - prev-значения датчиков (каждый из fuel_tanks и fuel_pumps, строка error_msg, степень критичности (от 0 до 3) - convection)
        /// * сливам - слитое топливо в main_lines
        /// и т.д.
        /// </summary>
        /// <returns></returns>
        string GetJsonContent();
    }
}

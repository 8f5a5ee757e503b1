using System;

namespace VelveTo.SalesManager.EventsJournal
{
    /// <summary>
    /// Интерфейс информации о смене
    /// </summary>
    public interface IGkShiftInfo
    {
        /// <summary>
        /// Время начала смены
        /// </summary>
        Nullable<Double> GetShiftBegin();
        /// <summary>
        /// Время конца смены
        /// </summary>
        /// <remarks>
        /// Если смена не закрыта - NULL
        /// </remarks>
        Nullable<Double> GetShiftEnd();
        /// <summary>
        /// Комментарий к смене
        /// </summary>
        /// <remarks>
        /// Если комментария в таблице нет (смена без комментария) - возвращается NULL
        /// </remarks>
        String GetComment();
    }
}

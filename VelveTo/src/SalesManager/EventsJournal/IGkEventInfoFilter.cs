using System.Collections.Generic;
using CoreCs.BaseTypes;
using System.Runtime.InteropServices;

namespace VelveTo.SalesManager.EventsJournal
{
    /// <summary>
    /// Интерфейс фильтра журнала
    /// Параметры могут быть нулевыми, в этом случае они не используются для фильтрации
    /// </summary>
    public interface IGkEventInfoFilter
    {
        /// <summary>
        /// Получить тип (типы) событий, отображаемых в журнале
        /// </summary>
        IList<EventType> GetEventTypes();

        IList<Id<CUser>> GetOperators();

        IList<Id<CWorkPlace>> GetWorkPlaces();

        IList<Id<CGoods>> GetGoods();

        IList<Num<CFiscalReg>> GetFiscalRegs();

        IList<Num<CPayMode>> GetPayTypes();

        IList<Num<CFuelKind>> GetFuelKinds();

        IList<Num<CFuelTank>> GetFuelTanks();

        IList<Num<CPump>> GetFuelPumps();

        /// <summary>
        /// Получить текст, сопоставляемый в колонках "Событие", "Содержание/комментарий" и "Ирасширенное описание" (JSON контент события)
        /// (см. случай "Фильтрация по комментарию/тексту" в документе "Клиентская библиотека. Журнал событий")
        /// </summary>
        string GetText();

        string GetName();
        /// <summary>
        /// Возвращает признак группировки - идентичных событий
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetGrouppingFlag();
        /// <summary>
        /// Возвращает признак подробного отображения в журнале
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetDetailesFlag();
        /// <summary>
        /// Признак отображения только журнала тревог
        /// -        Все события;
        /// -        Неподтверждённые тревоги;    
        /// -        Все тревоги; 
        /// -        Все предупреждения.
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetAlarmsFlag();
    }
}

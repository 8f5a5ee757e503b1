using System;
using CoreCli;
using LibCoreCli;

namespace VelveTo.SalesManager.EventsJournal
{
    /// <summary>
    /// Интерфейс диспетчера запросов для журнала
    /// </summary>
    public interface IGkEventsJournalManager
    {
        CoreCli.Result GetTotalEventsCount(IUpdatableValue<UInt32?> Value);
        CoreCli.Result GetFilteredEventsCount(IUpdatableValue<UInt32?> Value);
        CoreCli.Result GetCurrentFromTime(IUpdatableValue<DateTime?> Value);
        CoreCli.Result GetCurrentToTime(IUpdatableValue<DateTime?> Value);
        CoreCli.Result GetCurrentFilterName(IUpdatableValue<String> Value);

        /// <summary>
        /// Событие - список событий журнала изменился
        /// </summary>
        event EventHandler<EventArgs> JournalChanged;
        /// <summary>
        /// Событие - получена очередняя страница журнала
        /// </summary>
        event EventHandler<EventArgs> JournalPageRecieved;
        /// <summary>
        /// Событие - список фильтров изменился
        /// </summary>
        event EventHandler<EventArgs> JournalFiltersChanged;
        /// <summary>
        /// Событие - список фильтров обновился с сервера
        /// </summary>
        event EventHandler<EventArgs> JournalFiltersRecieved;

        /// <summary>
        /// Возвращает количество событий журнала
        /// </summary>
        UInt32 GetEventsCount();

        /// <summary>
        /// Возвращает информацию о событии из журнала
        /// </summary>
        IGkEventInfo GetEventInfo(UInt32 Index);

        /// <summary>
        /// Возвращает количество фильтров журнала
        /// </summary>
        UInt32 GetFiltersCount();
        /// <summary>
        /// Получение параметров фильтра журнала по имени
        /// </summary>
        IGkEventInfoFilter GetFilterInfo(String Name);
        /// <summary>
        /// Получение параметров фильтра журнала по индексу
        /// </summary>
        IGkEventInfoFilter GetFilterInfo(UInt32 Index);

        /// <summary>
        /// Задает временной диапазон, за который запрашивается журнал
        /// Указывается в форматах, совпадающих с используемыми в GetSalesJournalRequest/GetSetupsJournalRequest/GetAlarmsJournalRequest
        /// </summary>
        CoreCli.Result SetTimeRange(Nullable<Double> From, Nullable<Double> To);
        /// <summary>
        /// Запрос части журнала
        /// </summary>
        /// <param name="FromIndex">
        /// Начиная с позиции
        /// </param>
        /// <param name="EventsCount">
        /// Количество записей
        /// </param>
        CoreCli.Result UpdateEvents(UInt32 FromIndex, UInt32 EventsCount);

        /// <summary>
        /// Запрос сохраненных фильтров журнала
        /// </summary>
        CoreCli.Result UpdateFilters();
        /// <summary>
        /// Применить фильтр (сохраняется как фильтр по умолчанию)
        /// </summary>
        CoreCli.Result ApplyFilter(IGkEventInfoFilter Filter);
        /// <summary>
        /// Сброс фильтра (не отображать сообщения)
        /// </summary>
        CoreCli.Result ClearFilter();
        /// <summary>
        /// Удалить фильтр журнала с сервера и из локального хранилища
        /// </summary>
        /// <param name="FilterName">
        /// Имя фильтра
        /// </param>
        CoreCli.Result RemoveFilter(String FilterName);
    }
}

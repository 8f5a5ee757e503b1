/*
 * Holds the event journal shown to the user: the loaded Items, the saved Filters, and the
 * surrounding state as observable IValue fields such as counts, time range and updating flags.
 * Commands such as RefreshEvents, ApplyFilter or SetTimeRange report their outcome as a Result.
 * The four events signal changed history or filters and received pages or filter lists. The
 * SaveFallBack variants and ApplyFallbackFilter work with a fallback filter, and
 * IsFallbackFilterPresents reports whether one exists.
 */
using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.EventsJournal
{
    public interface IEventsJournalManager : IDisposable
    {
        Result RefreshEvents();

        Result RefreshAvailAbleFilters();

        Result ApplyFilter(IEventInfoFilterData Filter);

        Result ApplyFilterSaveFallBack(IEventInfoFilterData Filter);

        Result ApplyFallbackFilter();

        Result RemoveFilter(string Name);

        Result ClearFilter();

        Result ClearFilterSaveFallBack();


        /// <summary>
        /// Both bounds are nullable, and FromTime and ToTime expose the range that is currently
        /// set.
        /// </summary>
        Result SetTimeRange(DateTime? From, DateTime? To);

        Result SetFilter(string Filter);

        IValue<uint?> TotalEventsCount { get; }

        IValue<uint?> FilteredEventsCount { get; }

        IValue<string> CurrentFilterName { get; } 

        IValue<DateTime?> FromTime { get; }

        IValue<DateTime?> ToTime { get; }

        IValue<IEventInfoFilter> CurrentFilter { get; }

        IValue<bool?> IsFallbackFilterPresents { get; }

        IValue<bool?> IsFiltersUpdating { get; }

        IValue<bool?> IsJournalUpdating { get; }

        IValue<string> Filter { get; }

        IEventInfoFilterDataConfigurable GetEmptyConfigurableFilterData();


        ObservableCollection<IEventInfo> Items { get; }

        ObservableCollection<IEventInfoFilter> Filters { get; }

        event EventHandler<EventArgs> EventHistoryChanged;

        event EventHandler<EventArgs> EventHistoryPageRecieved;

        event EventHandler<EventArgs> EventFiltersChanged;

        event EventHandler<EventArgs> EventFiltersRecieved;
    }
}

/*
 * Builds a journal screen entirely from hardcoded samples: a short list of events, one shift, two
 * counters and a time range, each wrapped in the helper types the screen exposes. Everything is
 * set in the constructor, and every property has a private setter, so the object does not change
 * after creation.
 */
namespace GasKitUI.ViewModels.Pos.Journal
{
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using VelveTo.SalesManager.EventsJournal;
    using Helpers;
    using LibCsMvvm.Commands;

    [ExcludeFromCodeCoverage]
    internal class DesignJournalScreenViewModel
    {
        public DesignJournalScreenViewModel()
        {
            // The three samples vary workplace, operator, content, event type and time, so each
            // row differs. Their times are the current moment, an early fixed date and a
            // far-future one.
            var dummyEvents = new ObservableCollection<DesignEventInfoViewModel>
                                  {
                                      new DesignEventInfoViewModel(
                                          "Рабочее место 1",
                                          "John", 
                                          "Asdadasdasdasd", 
                                          EventType.EventMonitoringPosMessages,
                                          DateTime.Now),
                                      new DesignEventInfoViewModel(
                                          "Рабочее место 2",
                                          "John", 
                                          "ываыа123sdf", 
                                          EventType.EventMonitoringMessengerMessages,
                                          new DateTime(2016, 1, 1)),
                                      new DesignEventInfoViewModel(
                                          "Рабочее место 1",
                                          "Раджеш", 
                                          "фывфывфывфыв", 
                                          EventType.EventMonitoringSystemMessages,
                                          new DateTime(2142, 1, 1)),
                                  };

            var dummyShifts = new ObservableCollection<DesignTimeShiftDataViewModel>();
            dummyShifts.Add(new DesignTimeShiftDataViewModel());

            // Both collections are filled before being wrapped, so each wrapper receives the
            // complete list: three events and one shift.
            Events = new DummyItemsCollectionView<DesignEventInfoViewModel>(dummyEvents);
            Shifts = new DummyItemsCollectionView<DesignTimeShiftDataViewModel>(dummyShifts);
            // The counters are fixed numbers, 15 total and 6 filtered, and are not counted from
            // the sample list, which holds three events.
            TotalEventsCount = new DummyValue<uint?>(15);
            FilteredEventsCount = new DummyValue<uint?>(6);
            // DateTime.Now is read separately for each bound, so the range runs from one day
            // before construction to construction time. For example, an object built at noon
            // covers yesterday noon to today noon.
            FromTime = new DummyValueEditor<DateTime?>(DateTime.Now.AddDays(-1));
            ToTime = new DummyValueEditor<DateTime?>(DateTime.Now);
        }

        public DummyItemsCollectionView<DesignEventInfoViewModel> Events { get; private set; }
        public DummyItemsCollectionView<DesignTimeShiftDataViewModel> Shifts { get; private set; }
        public DummyValue<uint?> TotalEventsCount { get; private set; }
        public DummyValue<uint?> FilteredEventsCount { get; private set; }
        public DummyValueEditor<DateTime?> FromTime { get; private set; }
        public DummyValueEditor<DateTime?> ToTime { get; private set; }
        /// <summary>
        /// Filter and OpenFilters are never assigned in this class, so both stay null.
        /// </summary>
        public DummyValueEditor<string> Filter { get; private set; }
        public ICommand OpenFilters { get; private set; }
    }
}

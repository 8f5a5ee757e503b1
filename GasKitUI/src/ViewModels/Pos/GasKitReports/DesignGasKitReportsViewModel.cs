/*
 * Gives a report screen fixed sample values: empty report text, a begin date and three selectable
 * dates. The three status flags keep their default of false.
 */
using System;
using System.Collections.Generic;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.GasKitReports
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DesignGasKitReportsViewModel
    {
        public DummyValue<String> Report { get; set; }
        public DummyValue<Nullable<DateTime>> BeginDate { get; set; }
        public List<DateTime> AvailableDates { get; private set; }
        public bool ReportOpenFailed { get; set; }
        public bool ReportOpening { get; set; }
        public bool ReportReady { get; set; }
        public DesignGasKitReportsViewModel()
        {
            // The arguments are year 1, month 2, day 3, then 04:05:06 and 7 milliseconds, so every
            // part of the date has a different value.
            BeginDate = new DummyValue<Nullable<DateTime>>(new System.DateTime(1, 2, 3, 4, 5, 6, 7));
            Report = new DummyValue<String>("");
            // These are the first of January in years 1, 2 and 3.
            AvailableDates = new List<DateTime> { new DateTime(1, 1, 1), new DateTime(2, 1, 1), new DateTime(3, 1, 1) };
        }
    }
}

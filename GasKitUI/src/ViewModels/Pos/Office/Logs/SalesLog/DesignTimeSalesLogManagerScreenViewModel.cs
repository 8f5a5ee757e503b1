/*
 * Exposes a sales log screen with constant counters and an empty record list. The manager's filter
 * and time-range editors, commands and SelectedRecord start null, and FullyInitialized is false.
 * Each record view model likewise carries a null log record and good, with the sums and percent at
 * zero.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CoreCs.Collections;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog;
using LibCsMvvm.Commands;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.Office.Logs.SalesLog
{
    [ExcludeFromCodeCoverage]
    internal class DesignTimeSalesLogManagerScreenViewModel
    {
        public DesignTimeSalesLogManagerScreenViewModel()
        {
            // The list is created empty, so a bound list shows no rows, even though TotalRecords
            // and TotalRecordsUnfiltered both report 5.
            LogRecords = new ObservableCollection<DesignTimeSalesLogRecordViewModel>();
        }
        public ObservableCollection<DesignTimeSalesLogRecordViewModel> LogRecords { get; private set; }
        public uint TotalRecords { get { return 5; } }
        public uint CurrentPage { get { return 1; } }
        public int MaxPages { get { return 1; } }

        public uint TotalRecordsUnfiltered { get { return 5; } }

        public DummyValueEditor<string> Filter { get; private set; }
        public DummyValueEditor<DateTime?> FromTime { get; private set; }
        public DummyValueEditor<DateTime?> ToTime { get; private set; }
        /// <summary>
        /// This is the only property with a public setter, so a two-way binding can store the
        /// selection here; it starts null.
        /// </summary>
        public DesignTimeSalesLogRecordViewModel SelectedRecord { get; set; }
        public ICommand PrevPage { get; private set; }
        public ICommand NextPage { get; private set; }
        public ICommand OpenGoodHistory { get; private set; }
        public bool FullyInitialized { get; private set; }
    }
        
    [ExcludeFromCodeCoverage]
    internal class DesignTimeSalesLogRecordViewModel
    {
        /// <summary>
        /// The empty body leaves LogRecord and Good null, and RetailPriceSumm, SupplyPriceSumm and
        /// Percent at 0.
        /// </summary>
        public DesignTimeSalesLogRecordViewModel()
        {
        }
        public ISalesLogRecord LogRecord { get; private set; }
        public IGood Good { get; private set; } //For displaying good's amount.

        public double RetailPriceSumm { get; private set; }
        public double SupplyPriceSumm { get; private set; } 
        public double Percent { get; private set; } 
    }
}

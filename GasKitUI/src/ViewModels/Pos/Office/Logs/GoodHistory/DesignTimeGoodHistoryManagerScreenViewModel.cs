/*
 * Builds a goods history screen. A manager object holds an observable list of three record view
 * models, and each record view model wraps its own private record with fixed amounts and prices.
 * Paging counters are constants, and PrevPage and NextPage stay null, so paging never moves.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;
using LibCsMvvm.Commands;

namespace GasKitUI.ViewModels.Pos.Office.Logs.GoodHistory
{
    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodHistoryManagerScreenViewModel
    {
        /// <summary>
        /// Three records are added one by one. TotalRecords still reports 5 whatever the list
        /// holds, and MaxPages is never set, so it reads 0.
        /// </summary>
        public DesignTimeGoodHistoryManagerScreenViewModel()
        {
            LogRecords = new ObservableCollection<DesignTimeGoodHistoryRecordViewModel>();
            LogRecords.Add(new DesignTimeGoodHistoryRecordViewModel());
            LogRecords.Add(new DesignTimeGoodHistoryRecordViewModel());
            LogRecords.Add(new DesignTimeGoodHistoryRecordViewModel());
        }
        public ObservableCollection<DesignTimeGoodHistoryRecordViewModel> LogRecords { get; private set; }
        public uint TotalRecords { get { return 5; } }
        public uint CurrentPage { get { return 1;} }
        public int MaxPages { get; private set; }
        public ICommand PrevPage { get; private set; }
        public ICommand NextPage { get; private set; }
    }

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodHistoryRecordViewModel
    {
        /// <summary>
        /// Each record view model creates a new record, so the three rows never share one instance.
        /// </summary>
        public DesignTimeGoodHistoryRecordViewModel()
        {
            HistoryRecord = new DummyGoodHistoryRecord();
        }
        public IGoodHistoryRecord HistoryRecord { get; private set; }

        [ExcludeFromCodeCoverage]
        private class DummyGoodHistoryRecord: IGoodHistoryRecord
        {
            public DummyGoodHistoryRecord()
            {
                // DateTime.Now is read once per construction, giving a local time that can differ
                // slightly between the three rows.
                TimeStamp = DateTime.Now;
                EventName = "Документ № 5";
                // The amounts agree with one another: before 4 plus margin 1 gives after 5. Retail
                // price 10 against supply price 5 leaves a difference of 5 per unit.
                AmountAfter = new DummyValue<int?>(5);
                AmountBefore = new DummyValue<int?>(4);
                AmountMargin = new DummyValue<int?>(1);
                RetailPrice = new Price {Value = 10};
                SupplyPrice = new Price {Value = 5};
            }
            public DateTime TimeStamp { get; private set; }
            public string EventName { get; private set; }
            public IValue<int?> AmountBefore { get; private set; }
            public IValue<int?> AmountMargin { get; private set; }
            public IValue<int?> AmountAfter { get; private set; }
            public IPrice RetailPrice { get; private set; }
            public IPrice SupplyPrice { get; private set; }
        }
    }
}

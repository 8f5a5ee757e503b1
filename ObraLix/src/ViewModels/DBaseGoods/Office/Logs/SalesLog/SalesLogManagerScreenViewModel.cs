/*
 * Shows a paged, filterable sales log. Three async value editors push the from time, to time and
 * text filter into the sales log manager, and any change to them re-reads the record counts,
 * returns to page one and reloads the visible page. Pages hold 50 records, and RefreshItems asks
 * the manager for just that slice, wrapping each record in SalesLogRecordData, which looks up the
 * good and precomputes price totals. Next and previous page commands move CurrentPage and reload,
 * and a third command opens the good history for the selected record's article. Filter handlers
 * are attached after the first load in Init and detached in OnClosed.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCli;
using CoreCs.Events;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog;
using ObraLix.Screens.DBaseGoods.Office.Goods.Logs.SalesLog;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

// ReSharper disable RedundantLambdaSignatureParentheses

namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.SalesLog
{
    /// <summary>
    /// One row of the log grid: the record, the matching good from the goods list, and price totals
    /// computed once in the constructor, so the sums do not follow later changes to the record.
    /// </summary>
    public class SalesLogRecordData
    {
        private readonly IGoodsList m_GoodsList;
        public SalesLogRecordData(
            ISalesLogRecord LogRecord,
            IGoodsList GoodsList
        )
        {
            m_GoodsList = GoodsList;

            this.LogRecord = LogRecord;
            // The article is converted with ConvertTo<COfficeGood, CGoods> before it is passed to
            // FindItem on the goods list.
            Good = m_GoodsList.FindItem(LogRecord.ItemGoodArticle.ConvertTo<COfficeGood, CGoods>());
            // Line totals are unit price times quantity, e.g. a retail price of 12.5 with amount 4
            // gives 50.
            RetailPriceSumm = LogRecord.ItemRetailPrice.GetVal() * LogRecord.ItemGoodAmount;
            SupplyPriceSumm = LogRecord.ItemSupplyPrice.GetVal() * LogRecord.ItemGoodAmount;
        }
        public ISalesLogRecord LogRecord { get; private set; }
        public IGoodData Good { get; private set; }
        public Double RetailPriceSumm { get; private set; }
        public Double SupplyPriceSumm { get; private set; }
        /// <summary>
        /// Markup of retail over supply price in percent, e.g. retail 150 and supply 100 give (1.5
        /// - 1) * 100 = 50. If either price is zero it returns 0 rather than dividing by zero or
        /// reporting -100.
        /// </summary>
        public virtual double Percent
        {
            get
            {
                double Rp = LogRecord.ItemRetailPrice.GetVal();
                double Sp = LogRecord.ItemSupplyPrice.GetVal();
                if (Rp == 0.0 || Sp == 0.0)
                    return 0.0;
                return (Rp / Sp - 1) * 100.0;
            }
        }
    }
    public class SalesLogManagerScreenViewModel : GkViewModelBase
    {
        /// <summary>
        /// Page size shared by both index helpers and the MaxPages calculation in GetRecords.
        /// </summary>
        private const int m_ItemsPerPage = 50;
        private readonly ISalesLogManagerScreen m_SalesLogManagerScreen;
        private readonly ISalesLogManager m_SalesLogManager;
        private readonly IValueEditorFactory m_ValueEditorFactory;
        private readonly IGkCommandFactory m_GkCommandFactory;
        private IGoodsList m_GoodsList;
        /// <summary>
        /// The manager and goods list are taken from the screen, so the screen must already expose
        /// both. Init then builds the editors and commands and loads page one.
        /// </summary>
        public SalesLogManagerScreenViewModel(ISalesLogManagerScreen SalesLogManagerScreen, IValueEditorFactory ValueEditorFactory, IGkCommandFactory GkCommandFactory)
        {
            Argument.IsNotNull("SalesLogManagerScreen", SalesLogManagerScreen);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            m_SalesLogManagerScreen = SalesLogManagerScreen;
            m_SalesLogManager = SalesLogManagerScreen.SalesLogManager;
            m_ValueEditorFactory = ValueEditorFactory;
            m_GkCommandFactory = GkCommandFactory;

            m_GoodsList = m_SalesLogManagerScreen.GoodsList;

            LogRecords = new FastObservableCollection<SalesLogRecordData>();
            Init();
        }

        /// <summary>
        /// A change in any of the three editors triggers a full reload from page one through
        /// GetRecords.
        /// </summary>
        private void OnFiltersChanged(object Sender, EventArgs Args)
        {
            GetRecords();
        }
        private void Init()
        {
            // Each editor starts from the manager's current value and writes edits back through
            // the matching manager setter.
            FromTime = m_ValueEditorFactory.CreateAsync(
                m_SalesLogManager.FromTime,
                m_SalesLogManager.SetFromTime,
                "SalesLogManager_SetFromTime"
            ).Build();
            ToTime = m_ValueEditorFactory.CreateAsync(
                m_SalesLogManager.ToTime,
                m_SalesLogManager.SetToTime,
                "SalesLogManager_SetToTime"
            ).Build();

            Filter = m_ValueEditorFactory.CreateAsync(
                m_SalesLogManager.Filter,
                m_SalesLogManager.SetFilter,
                "SalesLogManager_SetFilter"
            ).Build();

            // NextPage re-evaluates its can-execute whenever CurrentPage or MaxPages changes, and
            // a blocked attempt is reported with the Common_NextPage event.
            RegisterCommand(
                NextPage = m_GkCommandFactory.CreateCommand(
                    OnNextPageExecute,
                    "NextPage"
                ).CanExecute(
                    OnNextPageCanExecute,
                    Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Common_NextPage),
                    Depends().On(this, x => x.CurrentPage).On(this, x => x.MaxPages)
                ).WithStatus(
                    (Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Common_NextPage, Result)
                ).Build()
            );

            // PrevPage depends only on CurrentPage, because its lower bound is the fixed page 1.
            RegisterCommand(
                PrevPage = m_GkCommandFactory.CreateCommand(
                    OnPrevPageExecute,
                    "PrevPage"
                ).CanExecute(
                    OnPrevPageCanExecute,
                    Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Common_PrevPage),
                    Depends().On(this, x => x.CurrentPage)
                ).WithStatus(
                    (Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Common_PrevPage, Result)
                ).Build()
            );

            // Enabled only when a record is selected and its article tests true, as decided in
            // OnOpenGoodHistoryCanExecute.
            RegisterCommand(
                OpenGoodHistory = m_GkCommandFactory.CreateCommand(
                    OnOpenGoodHistoryExecute,
                    "OpenGoodHistory"
                ).CanExecute(
                    OnOpenGoodHistoryCanExecute,
                    Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open)
                ).WithStatus(
                    (Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result)
                ).Build()
            );

            // The first page is loaded before the ValueChanged handlers are attached below, so
            // those handlers do not repeat this initial load.
            GetRecords();

            FromTime.ValueChanged += OnFiltersChanged;
            ToTime.ValueChanged += OnFiltersChanged;
            Filter.ValueChanged += OnFiltersChanged;
        }
        /// <summary>
        /// Detaching the handlers stops a closed view model from reloading when the editors change.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            FromTime.ValueChanged -= OnFiltersChanged;
            ToTime.ValueChanged -= OnFiltersChanged;
            Filter.ValueChanged -= OnFiltersChanged;
            base.OnClosed(Result);
        }

        /// <summary>
        /// Filtered record count from GetItemsCount; it drives MaxPages and the last-index clamp.
        /// </summary>
        public static readonly PropertyData TotalRecordsProperty
            = RegisterProperty(
                "TotalRecords",
                typeof(uint),
                0,
                null,
                true,
                true,
                true
            );
        public uint TotalRecords
        {
            get { return GetValue<uint>(TotalRecordsProperty); }
            set { SetValue(TotalRecordsProperty, value); }
        }
        /// <summary>
        /// Unfiltered count from GetTotalItemsCount; the paging logic here does not read it.
        /// </summary>
        public static readonly PropertyData TotalRecordsUnfilteredProperty
            = RegisterProperty(
                "TotalRecordsUnfiltered",
                typeof(uint),
                0,
                null,
                true,
                true,
                true
            );
        public uint TotalRecordsUnfiltered
        {
            get { return GetValue<uint>(TotalRecordsUnfilteredProperty); }
            set { SetValue(TotalRecordsUnfilteredProperty, value); }
        }

        /// <summary>
        /// One-based page number; it defaults to 1 and every GetRecords resets it to 1.
        /// </summary>
        public static readonly PropertyData CurrentPageProperty
            = RegisterProperty(
                "CurrentPage",
                typeof(int),
                1,
                null,
                true,
                true,
                true
            );
        public int CurrentPage
        {
            get { return GetValue<int>(CurrentPageProperty); }
            set { SetValue(CurrentPageProperty, value); }
        }
        /// <summary>
        /// Becomes 0 when TotalRecords is 0. Page 1 then exceeds MaxPages, so both index helpers
        /// return -1 and the list stays empty.
        /// </summary>
        public int MaxPages
        {
            get { return GetValue<int>(MaxPagesProperty); }
            set { SetValue(MaxPagesProperty, value); }
        }

        public static readonly PropertyData SelectedRecordProperty
            = RegisterProperty(
                "SelectedRecord",
                typeof(SalesLogRecordData),
                null,
                null,
                true,
                true,
                true
            );
        public static readonly PropertyData MaxPagesProperty
            = RegisterProperty(
                "MaxPages",
                typeof(int),
                1,
                null,
                true,
                true,
                true
            );
        public static readonly PropertyData FullyInitializedProperty
            = RegisterProperty(
                "FullyInitialized",
                typeof(bool),
                false,
                null,
                true,
                true,
                true
            );

        public IValueEditor<DateTime?> FromTime { get; private set; }
        public IValueEditor<DateTime?> ToTime { get; private set; }
        public IValueEditor<String> Filter { get; private set; }

        public FastObservableCollection<SalesLogRecordData> LogRecords { get; private set; }
        public SalesLogRecordData SelectedRecord
        {
            get { return GetValue<SalesLogRecordData>(SelectedRecordProperty); }
            set { SetValue(SelectedRecordProperty, value); }
        }
        public ICommand NextPage { get; private set; }
        public ICommand PrevPage { get; private set; }
        public ICommand OpenGoodHistory { get; private set; }
        public bool FullyInitialized
        {
            get { return GetValue<bool>(FullyInitializedProperty); }
            private set { SetValue(FullyInitializedProperty, value); }
        }
        /// <summary>
        /// Clears the grid, then fetches only the current page's slice. E.g. with 120 records on
        /// page 3, Index0 = 100 and Index1 = min(150, 120) = 120, so 20 items are requested from
        /// offset 100. A page outside 1..MaxPages leaves the list empty.
        /// </summary>
        private void RefreshItems()
        {
            LogRecords.Clear();
            int Index0 = GetFirstRecordIndexForPage(CurrentPage);
            int Index1 = GetLastRecordIndexForPage(CurrentPage);
            if (Index0 < 0 || Index1 < 0) return;
            var Count = Index1 - Index0;
            LogRecords.AddItems(
                m_SalesLogManager.GetItems((uint)Index0, (uint)Count)
                    .Select<ISalesLogRecord, SalesLogRecordData>(t => new SalesLogRecordData(t, m_GoodsList))
            );
        }
        private int GetLastRecordIndexForPage(int PageIndex)
        {
            if (PageIndex < 1 || PageIndex > MaxPages) return -1;
            // Exclusive end index, clamped to TotalRecords so that the last page can be partial.
            return Math.Min(PageIndex*m_ItemsPerPage, (int) TotalRecords);
        }
        private int GetFirstRecordIndexForPage(int PageIndex)
        {
            if (PageIndex < 1 || PageIndex > MaxPages) return -1;
            return (PageIndex - 1) * m_ItemsPerPage;
        }
        private Result OnNextPageCanExecute()
        {
            return CurrentPage < MaxPages ? Result.Success : Result.Error;
        }
        private Result OnNextPageExecute()
        {
            CurrentPage++;
            RefreshItems();
            return Result.Success;
        }
        private Result OnPrevPageCanExecute()
        {
            return CurrentPage > 1 ? Result.Success : Result.Error;
        }
        private Result OnPrevPageExecute()
        {
            CurrentPage--;
            RefreshItems();
            return Result.Success;
        }

        private Result OnOpenGoodHistoryCanExecute()
        {
            // The condition relies on ItemGoodArticle converting to bool.
            return (SelectedRecord != null && SelectedRecord.LogRecord.ItemGoodArticle)
                ? Result.Success
                : Result.Error;
        }
        private Result OnOpenGoodHistoryExecute()
        {
            // Passes the shared goods list on to the history screen and returns that screen's
            // result as the command's result.
            return m_SalesLogManagerScreen.OpenGoodHistoryScreen(SelectedRecord.LogRecord.ItemGoodArticle, m_GoodsList);
        }
        private void GetRecords()
        {
            // Counts are re-read because the filters may have changed since the last load.
            TotalRecords = m_SalesLogManager.GetItemsCount();
            TotalRecordsUnfiltered = m_SalesLogManager.GetTotalItemsCount();
            // Returns to page one because the old page may not exist under the new filter.
            CurrentPage = 1;
            int Res;
            // Ceiling division for the page count: 120 records give quotient 2 and remainder 20,
            // so MaxPages = 3. Exactly 100 records give 2, and zero records give 0.
            var Quot = Math.DivRem((int)TotalRecords, m_ItemsPerPage, out Res);
            MaxPages = Quot + ((Res == 0) ? 0 : 1);
            RefreshItems();
        }
    }
}

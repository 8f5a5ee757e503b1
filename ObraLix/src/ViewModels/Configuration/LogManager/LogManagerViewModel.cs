/*
 * Pages through log records fifty at a time. Refresh reads the total record count from the
 * screen's log manager, which recomputes MaxPages through the TotalRecords change callback, then
 * resets to page 1 and loads that page. NextPage and PrevPage move CurrentPage by one and reload;
 * their can-execute checks depend on CurrentPage and MaxPages, so those values must be current
 * before paging. Each reload clears LogRecords and refills it record by record from the log
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Services;
using ObraLix.Models.Configuration.LogManager;
using ObraLix.Screens.Configuration.LogManager;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.LogManager
{
    public class LogManagerViewModel : GkViewModelBase
    {
        public LogManagerViewModel(ILogManagerScreen LogManagerScreen, IGkCommandFactory GkCommandFactory)
        {
            Argument.IsNotNull(() => GkCommandFactory);
            Argument.IsNotNull(() => LogManagerScreen);

            m_LogManagerScreen = LogManagerScreen;

            LogRecords = new FastObservableCollection<ILogRecord>();

            // Commands are registered before Refresh runs at the end of the constructor, so the
            // first page is already loaded when the view model is handed out.
            RegisterCommand(Refresh = GkCommandFactory.CreateCommand(OnRefreshExecute, "Refresh")
                .Build());

            // NextPage is re-evaluated whenever CurrentPage or MaxPages changes; a blocked attempt
            // reports the Common_NextPage event with the failing result.
            RegisterCommand(NextPage = GkCommandFactory.CreateCommand(OnNextPageExecute, "NextPage")
                .CanExecute(OnNextPageCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, ObraLix.Services.GkStatus.GkEvents.Common_NextPage), 
                    Depends().On<LogManagerViewModel, int>(this, x => x.CurrentPage).On<LogManagerViewModel, int>(this, x => x.MaxPages))
                .Build());

            // PrevPage only needs CurrentPage, since the lower bound is fixed at page 1.
            RegisterCommand(PrevPage = GkCommandFactory.CreateCommand(OnPrevPageExecute, "PrevPage")
                .CanExecute(OnPrevPageCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, ObraLix.Services.GkStatus.GkEvents.Common_PrevPage),
                    Depends().On<LogManagerViewModel, int>(this, x => x.CurrentPage))
                .Build());

            InvalidateCommandsOnPropertyChanged = true;

            Refresh.Execute();
        }

        public FastObservableCollection<ILogRecord> LogRecords { get; private set; }

        /// <summary>
        /// The change callback is what keeps MaxPages in step with TotalRecords; any assignment
        /// that changes the total recomputes the page count.
        /// </summary>
        public static readonly PropertyData TotalRecordsProperty = RegisterProperty<int>("TotalRecords", typeof(uint), 0, (sender, e) => ((LogManagerViewModel)sender).OnTotalRecordsChanged() );

        public uint TotalRecords
        {
            get { return GetValue<uint>(TotalRecordsProperty); }
            set { SetValue(TotalRecordsProperty, value); }
        }

        /// <summary>
        /// Pages are numbered from 1, and 1 is the default.
        /// </summary>
        public static readonly PropertyData CurrentPageProperty = RegisterProperty<int>("CurrentPage", typeof(int), 1);

        public int CurrentPage 
        {
            get { return GetValue<int>(CurrentPageProperty); }
            set { SetValue(CurrentPageProperty, value); }
        }

        /// <summary>
        /// A plain property, so its change notification is raised by hand in OnTotalRecordsChanged
        /// for the NextPage dependency to see it.
        /// </summary>
        public int MaxPages { get; private set; }

        public ICommand Refresh { get; private set; }

        public ICommand NextPage { get; private set; }

        public ICommand PrevPage { get; private set; }

        /// <summary>
        /// TotalRecords is assigned first so MaxPages is updated before RefreshItems computes page
        /// bounds; with a total of 0, MaxPages is 0, both bounds come back -1 and the list is left
        /// empty.
        /// </summary>
        private Result OnRefreshExecute()
        {
            TotalRecords = m_LogManagerScreen.LogManager.GetLogRecordsCount();
            CurrentPage = 1;

            RefreshItems();

            return (Result) ResCode.OK;
        }

        private Result OnNextPageCanExecute()
        {
            // Example: with MaxPages 3, NextPage is allowed on pages 1 and 2 only.
            return CurrentPage < MaxPages ? (Result)ResCode.OK : ResCode.LogManager_No_Next_Pages;
        }

        private Result OnNextPageExecute()
        {
            ++CurrentPage;
            RefreshItems();
            return (Result) ResCode.OK;
        }

        private Result OnPrevPageCanExecute()
        {
            return CurrentPage > 1 ? (Result)ResCode.OK : ResCode.LogManager_No_Next_Pages;
        }

        private Result OnPrevPageExecute()
        {
            --CurrentPage;
            RefreshItems();
            return (Result) ResCode.OK;
        }

        /// <summary>
        /// Loads the half-open range from the first to the last index of CurrentPage and adds it in
        /// one batch. Example: 120 records on page 3 gives indices 100 to 119, twenty records.
        /// </summary>
        private void RefreshItems()
        {
            LogRecords.Clear();

            var NewItems = new List<ILogRecord>();

            for(int RecordIndex = GetFirstRecordIndexForPage(CurrentPage); RecordIndex < GetLastRecordIndexForPage(CurrentPage); ++RecordIndex)
            {
                NewItems.Add(m_LogManagerScreen.LogManager.GetLogRecord(new Num<CRecord>(RecordIndex)));
            }

            LogRecords.AddItems(NewItems);
        }

        /// <summary>
        /// Returns the exclusive end index, clipped to TotalRecords; for a page outside 1..MaxPages
        /// both bound methods return -1, so the loop in RefreshItems runs zero times.
        /// </summary>
        private int GetLastRecordIndexForPage(int PageIndex)
        {
            if(PageIndex < 1 || PageIndex > MaxPages)
            {
                return -1;
            }

            return Math.Min(PageIndex*m_ItemsPerPage, (int) TotalRecords);
        }

        private int GetFirstRecordIndexForPage(int PageIndex)
        {
            if(PageIndex < 1 || PageIndex > MaxPages)
            {
                return -1;
            }

            return (PageIndex - 1)*m_ItemsPerPage;
        }

        /// <summary>
        /// Rounds the page count up: 120 records gives quotient 2, remainder 20, so 3 pages; 100
        /// gives exactly 2; 0 gives 0.
        /// </summary>
        private void OnTotalRecordsChanged()
        {
            int Remainder;
            var Quotient = Math.DivRem((int) TotalRecords, m_ItemsPerPage, out Remainder);

            MaxPages = Quotient + (Remainder == 0 ? 0 : 1);

            RaisePropertyChanged(()=> MaxPages);
        }

        private readonly ILogManagerScreen m_LogManagerScreen;
        private const int m_ItemsPerPage = 50;

    }
}

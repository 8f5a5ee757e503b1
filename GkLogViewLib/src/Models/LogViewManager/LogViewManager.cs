/*
 * Keeps the merged, filtered list of log records that the view shows, and runs text search over
 * that list. The suppliers manager raises events as it discovers sourcers and reads records. New
 * sourcers are wrapped by the sourcer factory, and the missing ones are added to the sourcers
 * controller on the dispatcher. The controller then registers them with the record filter and
 * re-raises SourcersAdded. New records are filtered and turned into tree-bound records on the
 * raising thread, then merged into Records at idle priority on the dispatcher. The lock
 * m_SourcersAdding is shared by the sourcer and record handlers, and RestartRecordsReading pushes
 * the date range and enabled message filters into the filter before reading starts again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Threading;

using Catel;
using Catel.Collections;

using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.factories;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;

using CoreCs.Tasks.Executor;

namespace GkLogViewLib.Models.LogViewManager {
    class LogViewManager : ILogViewManager, ISourcersProvider, ILogSearch, ILogFilterSettings, IDisposable {

        /// <summary>
        /// The date range is only stored by SetDateRange and takes effect at the next
        /// RestartRecordsReading.
        /// </summary>
        private DateTime? m_DateFrom;
        private DateTime? m_DateTo;

        /// <summary>
        /// Runs LogSearchProc off the calling thread, and the search loop polls m_CancelSearch
        /// between records. The flag is cleared again in OnSearchProcFinished on the dispatcher.
        /// </summary>
        private IExecutor<LogSearchParams, IRecord> m_LogSearchExecutor;
        private bool m_CancelSearch;

        private readonly ILogSuppliersManager m_LogSuppliersManager;
        private readonly ILogDataMerger m_LogDataMerger;
        private readonly ISourcerFactory m_SourcerFactory;
        private readonly IDispatcherService m_DispatcherService;
        private readonly ILog m_Log;
        private readonly ILogRecordFilter m_LogRecordFilter;
        private bool m_Disposed;
        /// <summary>
        /// The selection saved by RestartRecordsReading. TryRestoreSelectedRecord uses it to pick a
        /// matching record from the batches that arrive after the restart.
        /// </summary>
        private IRecord m_SelectedLogRecordBeforeFilter;

        private readonly ISourcersTemplatesController m_SourcersTemplatesController;
        private readonly ISourcersController m_SourcersController;
        private readonly ISourcersTemplatesStorage m_SourcersTemplatesStorage;

        #region Methods
        private readonly EditableValue<bool> m_IsSearching = new EditableValue<bool>();

        private readonly ObservableCollection<IRecord> m_Records = new ObservableCollection<IRecord>();

        /// <summary>
        /// Held while sourcers are checked for missing ones and added, and while incoming records
        /// are looked up in the sourcers tree, so the two handlers never run those steps at the
        /// same time.
        /// </summary>
        private readonly object m_SourcersAdding = new object();
        private readonly EditableValue<uint> m_TotalRecordsCount = new EditableValue<uint>();
        private readonly EditableValue<uint> m_VisibleRecordsCount = new EditableValue<uint>();
        private readonly EditableValue<uint> m_ReadedRecordsCount = new EditableValue<uint>();
        private readonly EditableValue<IRecord> m_SelectedLogRecord = new EditableValue<IRecord>();

        /// <summary>
        /// Set false only when a restart clears a non-null selection. While it is false, every
        /// merged batch is checked for a record to reselect.
        /// </summary>
        private bool m_SelectedLogRecordRestoredAfterFilter = true;

        /// <summary>
        /// Init runs last, so supplier events are subscribed only after every field, the templates
        /// storage and the search executor are set up.
        /// </summary>
        public LogViewManager(ILogSuppliersManager LogSuppliersManager, ILogDataMerger LogDataMerger, ISourcerFactory SourcerFactory, ISourcersTemplatesManagerFactory SourcersTemplatesManagerFactory, IDispatcherService DispatcherService, IExecutorFactory ExecutorFactory, ILog Log) {
            Argument.IsNotNull("LogSuppliersManager", LogSuppliersManager);
            Argument.IsNotNull("LogDataMerger", LogDataMerger);
            Argument.IsNotNull("SourcerFactory", SourcerFactory);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("Log", Log);

            m_Log = Log;
            m_LogSuppliersManager = LogSuppliersManager;
            m_LogDataMerger = LogDataMerger;
            m_SourcerFactory = SourcerFactory;
            m_DispatcherService = DispatcherService;
            m_LogRecordFilter = new LogRecordsFilter();

            
            // Each sourcer the controller adds goes through SourcersControllerOnSourcersAdded,
            // which registers it with m_LogRecordFilter before the event is re-raised.
            m_SourcersController = new SourcersProvider(SourcerFactory, Log.DuplicateAdd("SourcersProvider"));
            m_SourcersController.SourcersAdded += SourcersControllerOnSourcersAdded;


            m_SourcersTemplatesController = SourcersTemplatesManagerFactory.Create();
            // Can be null when the templates directory could not be created, and that null is
            // passed on to CreateStorage as it is.
            var templatesStorage = GetSourcersTemplatesStorageDir();
            m_SourcersTemplatesStorage = SourcersTemplatesManagerFactory.CreateStorage(templatesStorage,
                Log.DuplicateAdd("TemplatesStorage"));
            m_SourcersTemplatesStorage.Load(m_SourcersTemplatesController);


            m_LogSearchExecutor = ExecutorFactory.Create<LogSearchParams, IRecord>(LogSearchProc, "LogSearch");

            MessageTextFilters = new ObservableCollection<IMessageTextFilter>();

            
            Init();
        }

        /// <summary>
        /// Reading restarts from scratch: the selection is stashed and cleared, counters are
        /// zeroed, Records is emptied and the filter is rebuilt. Only then are the suppliers
        /// restarted, and the records come back later through LogSuppliersManagerOnLogRecordsAdded.
        /// </summary>
        public void RestartRecordsReading() {
            if (m_SelectedLogRecord.Value != null) {
                m_SelectedLogRecordRestoredAfterFilter = false;
                m_SelectedLogRecordBeforeFilter = m_SelectedLogRecord.Value;
                // Silently remove SelectedLogRecord, etc. binded listview control
                m_SelectedLogRecord.Value = null;
            }

            ResetRecordsCounters();
            
            // ResetRecordsCounters has just zeroed the total. It is reloaded from the suppliers
            // manager, so only the visible and read counts start again at zero.
            UpdateTotalRecordsCount();

            m_Records.Clear();

            m_LogRecordFilter.SetDateFilter(m_DateFrom, m_DateTo);

            // Only the begin date goes to each supplier; the end date is enforced by
            // m_LogRecordFilter alone.
            foreach (var s in LogSuppliers) {
                s.SetBeginDateFilter(m_DateFrom);
            }

            // The active message filters are rebuilt only from enabled entries. Disabled entries
            // stay in MessageTextFilters, so they can be turned on again later.
            m_LogRecordFilter.ClearMessageFilters();

            foreach (var messageTextFilter in MessageTextFilters) {
                if (messageTextFilter.IsEnabled.Value) {
                    m_LogRecordFilter.SetMessageFilter(messageTextFilter.Sourcer, messageTextFilter.Pattern.Value);
                }
            }

            m_LogSuppliersManager.RestartRecordsReading();
        }


        public void CancelRecordsReading() {
            m_LogSuppliersManager.CancelRecordsReading();
        }

        public void SetDateRange(DateTime? DateFrom, DateTime? DateTo) {
            Logs.Trace(m_Log, "SetDateRange() - DateFrom: {0}, DateTo: {1}", DateFrom, DateTo);
            m_DateTo = DateTo;
            m_DateFrom = DateFrom;
        }

        
        public ObservableCollection<IMessageTextFilter> MessageTextFilters { get; private set; }

        /// <summary>
        /// Keeps at most one entry per sourcer, matched by reference. An existing entry gets the
        /// new pattern and enabled state, and a new one is added otherwise. The active filter is
        /// not touched, so the change applies at the next RestartRecordsReading.
        /// </summary>
        public void SetMessageFilterDeferred(ISourcer Sourcer, string Pattern, bool Enabled) {

            var messageTextFilter = MessageTextFilters.FirstOrDefault(Filter => Filter.Sourcer == Sourcer);

            if (messageTextFilter == null) {
                var filter = new MessageTextFilter(Sourcer, Pattern, Enabled);
                MessageTextFilters.Add(filter);
            }
            else {
                messageTextFilter.SetPattern(Pattern);
                messageTextFilter.SetIsEnabled(Enabled);
            }

        }

        /// <summary>
        /// After updating the list, an enabled pattern is also pushed into the active filter at
        /// once. A disabled one changes only the list entry until the filter is rebuilt on restart.
        /// </summary>
        public void SetMessageFilter(ISourcer Sourcer, string Pattern, bool Enabled = true) {
            SetMessageFilterDeferred(Sourcer, Pattern, Enabled);

            if (Enabled) {
                m_LogRecordFilter.SetMessageFilter(Sourcer, Pattern);
            }
        }

        /// <summary>
        /// Only the list entry is removed, so the active filter changes at the next
        /// RestartRecordsReading.
        /// </summary>
        public void RemoveMessageFilter(ISourcer Sourcer) {
            var filter = MessageTextFilters.FirstOrDefault(Filter => Filter.Sourcer == Sourcer);
            if (filter != null) MessageTextFilters.Remove(filter);
        }

        public IValue<bool> IsSearching {
            get { return m_IsSearching; }
        }

        public event EventHandler SearchStarted;
        public event EventHandler<SearchFinishedEventArgs> SearchFinished;

        /// <summary>
        /// Nothing happens for empty text or fewer than two records. SearchStarted and IsSearching
        /// are set before the executor is started, and both are undone in OnSearchProcFinished.
        /// </summary>
        public void StartSearch(string TextToSearch, SearchDirections Direction) {
            if (String.IsNullOrEmpty(TextToSearch)) return;

            if (Records.Count < 2) return;

            OnSearchStarted(EventArgs.Empty);

            m_IsSearching.Value = true;
            m_LogSearchExecutor.Run(new LogSearchParams(Direction, TextToSearch), OnSearchProcFinished, false);
       }

        /// <summary>
        /// Only raises the flag. The running search stops at its next record check and finishes
        /// with a null result.
        /// </summary>
        public void CancelSearch() {
            m_CancelSearch = true;
        }

        /// <summary>
        /// Runs on the dispatcher, so the flag reset, IsSearching and SearchFinished all happen on
        /// the UI side. Args.Result is the found record, or null when nothing matched or the search
        /// was cancelled.
        /// </summary>
        private void OnSearchProcFinished(object Sender, TaskExecutedEventArgs<LogSearchParams, IRecord> Args) {
            m_DispatcherService.Invoke(() => {
                m_CancelSearch = false;
                m_IsSearching.Value = false;
                OnSearchFinished(new SearchFinishedEventArgs(Args.Result));
            });
        }

        /// <summary>
        /// Indexes outside 0..Count-1 give false instead of throwing, which covers a stop index of
        /// -1 on an empty list. The match is a case-insensitive, invariant-culture substring test
        /// on Message.
        /// </summary>
        private bool IsRecordMatch(string TextToSearch, int RecordIndex) {
            if (RecordIndex < FirstRecordIndex() || RecordIndex > LastRecordIndex()) {
                return false;
            }

            return CultureInfo.InvariantCulture.CompareInfo.IndexOf(Records[RecordIndex].Message, TextToSearch, CompareOptions.IgnoreCase) != -1;
        }

        private static int FirstRecordIndex() {
            return 0;
        }

        /// <summary>
        /// Gives -1 when Records is empty.
        /// </summary>
        private int LastRecordIndex() {
            int lastItmeIndex = Records.Count - 1;
            
            return lastItmeIndex;
        }

        protected virtual void OnSearchFinished(SearchFinishedEventArgs E) {
            var handler = SearchFinished;
            if (handler != null) handler(this, E);
        }

        protected virtual void OnSearchStarted(EventArgs E) {
            var handler = SearchStarted;
            if (handler != null) handler(this, E);
        }

        #region SearchLogic
        /// <summary>
        /// Walks from the record after the selection, in the chosen direction, wrapping around the
        /// list and checking the stop index last. With 5 records, index 3 selected and a forward
        /// search, start is 4 and stop is 3, so the order is 4, 0, 1, 2, then 3 (the selected
        /// record itself). With no selection and a backward search, it checks 4, 3, 2, 1, then 0.
        /// </summary>
        private IRecord LogSearchProc(LogSearchParams LogSearchParams) {

            SearchDirections direction = LogSearchParams.Direction;
            string textToSearch = LogSearchParams.TextToSearch;

            // The selection is read from SelectedLogRecord, so a search started right after a
            // restart, which clears the selection, begins at one end of the list.
            int selectedItemIndex = FindSelectedItemIndex(SelectedLogRecord.Value);

            int startIndex = CalculateStartIndex(selectedItemIndex, direction);
            int stoptIndex = CalculateStopIndex(selectedItemIndex, direction);

            int curIndex = startIndex;
            while (curIndex != stoptIndex && !m_CancelSearch) {
                if (IsRecordMatch(textToSearch, curIndex)) {
                    return Records[curIndex];
                }
                curIndex = StepIndex(direction, curIndex);
            }

            // The loop exits without testing stoptIndex, so it is checked once here, unless the
            // search was cancelled.
            if (!m_CancelSearch && IsRecordMatch(textToSearch, stoptIndex)) {
                return Records[stoptIndex];
            }

            return null;
        }

        /// <summary>
        /// Matches by reference, so an equal record that is a different instance is not found.
        /// Returns -1 if the record is absent or the search is cancelled during the scan.
        /// </summary>
        private int FindSelectedItemIndex(IRecord SelectedRecord) {
            int selectedItemIndex = -1;
            for (var i = 0; i >= 0 && i < Records.Count && !m_CancelSearch; i++) {
                if (ReferenceEquals(Records[i], SelectedRecord)) {
                    selectedItemIndex = i;
                    break;
                }
            }
            return selectedItemIndex;
        }

        /// <summary>
        /// Without a selection, a forward search starts at 0 and a backward search starts at the
        /// last index. Otherwise it starts one step away from the selection, wrapping at either
        /// end.
        /// </summary>
        private int CalculateStartIndex(int SelectedItemIndex, SearchDirections Direction) {
            if (SelectedItemIndex == -1) {
                return Direction == SearchDirections.Backward ? LastRecordIndex() : FirstRecordIndex();
            }

            var startIndex = Direction == SearchDirections.Forward ? NextIndex(SelectedItemIndex) : PrevIndex(SelectedItemIndex);

            return startIndex;
        }

        /// <summary>
        /// Without a selection, the stop index is the opposite end from the start, so each record
        /// is visited once.
        /// </summary>
        private int CalculateStopIndex(int SelectedItemIndex, SearchDirections Direction) {
            if (SelectedItemIndex == -1) {
                return Direction == SearchDirections.Backward ? FirstRecordIndex() : LastRecordIndex();
            }

            // the search wraps around and stops when it is back at the selected record
            return SelectedItemIndex;
        }

        #region IndexStepFunctions

        private int StepIndex(SearchDirections Direction, int CurrentIndex) {
            switch (Direction) {
                case SearchDirections.Forward:
                    CurrentIndex = NextIndex(CurrentIndex);
                    break;
                case SearchDirections.Backward:
                    CurrentIndex = PrevIndex(CurrentIndex);
                    break;
            }

            return CurrentIndex;
        }

        /// <summary>
        /// Wraps at the start of the list: with 5 records, PrevIndex(0) is 4.
        /// </summary>
        private int PrevIndex(int Index) {
            return Index == FirstRecordIndex() ? LastRecordIndex() : Index - 1;
        }

        /// <summary>
        /// Wraps at the end of the list: with 5 records, NextIndex(4) is 0.
        /// </summary>
        private int NextIndex(int Index) {
            return Index == LastRecordIndex() ? FirstRecordIndex() : Index + 1;
        }
        #endregion // IndexStepFunctions

        #endregion // SearchLogic

        #endregion // Methods 
        
        public IValue<uint> TotalRecordsCount {
            get { return m_TotalRecordsCount; }
        }

        public IValue<uint> ReadedRecordsCount {
            get { return m_ReadedRecordsCount; }
        }

        public IValue<uint> VisibleRecordsCount {
            get { return m_VisibleRecordsCount; }
        }
        
        public IValue<IRecord> SelectedLogRecord {
            get { return m_SelectedLogRecord; }
        }
       

        public ObservableCollection<ILogSupplier> LogSuppliers {
            get { return m_LogSuppliersManager.LogSuppliers; }
        }

        public ISourcersTree SourcersTree {
            get { return m_SourcersController.SourcersTree; }
        }

        public ISourcersTemplatesManager SourcersTemplates {
            get { return m_SourcersTemplatesController; }
        }

        public ISourcersTemplatesStorage SourcersTemplatesStorage {
            get { return m_SourcersTemplatesStorage; }
        }

        public ObservableCollection<IRecord> Records {
            get { return m_Records; }
        }
        
        public ObservableCollection<ISourcer> Sourcers {
            get { return m_SourcersController.Sourcers; }
        }

        public IFilterDataStorage FilterDataStorage {
            get { return m_LogRecordFilter; }
        }

        public int ApplySourcerTemplate(ISourcersTemplateParams SourcersParams) {
            return m_SourcersController.ApplySourcerTemplate(SourcersParams);
        }

        /// <summary>
        /// The total count is refreshed only when the manager actually returned a supplier.
        /// Otherwise null is passed back and the counters stay as they were.
        /// </summary>
        public ILogSupplier AddSupplier(string LogFilePath) {
            var logSupplier = m_LogSuppliersManager.AddSupplier(LogFilePath);
            if (logSupplier == null) return null;

            UpdateTotalRecordsCount();
            return logSupplier;
        }

        public void SetSelectedLogRecord(IRecord LogRecord) {
            m_SelectedLogRecord.Value = LogRecord;
        }

        /// <summary>
        /// Empties the filter's sourcers, Records, the sourcers tree and the suppliers, then zeroes
        /// the counters. MessageTextFilters and the stored date range are left as they are.
        /// </summary>
        public void Clear() {

            m_LogRecordFilter.ClearSourcers();
            m_Records.Clear();
            m_SourcersController.Clear();
            m_LogSuppliersManager.Clear();
            ResetRecordsCounters();
        }

        #region Dispose

        /// <summary>
        /// Unsubscribes from the supplier events before disposing the manager, so no record or
        /// sourcer callbacks reach this instance afterwards.
        /// </summary>
        public void Dispose() {

            m_LogSuppliersManager.SourcersAdded -= LogSuppliersManagerOnSourcersAdded;
            m_LogSuppliersManager.LogRecordsAdded -= LogSuppliersManagerOnLogRecordsAdded;
            m_LogSuppliersManager.Dispose();
            m_Disposed = true;
        }

        #endregion // Dispose

        /// <summary>
        /// Copies the manager's current total. It is not bound to it, so it must be called again
        /// whenever the total may have changed.
        /// </summary>
        private void UpdateTotalRecordsCount() {
            m_TotalRecordsCount.Value = m_LogSuppliersManager.TotalRecordsCount.Value;
        }

        private void ResetRecordsCounters() {
            m_TotalRecordsCount.Value = 0;
            m_VisibleRecordsCount.Value = 0;
            m_ReadedRecordsCount.Value = 0;

            m_LogRecordFilter.ResetCounters();
        }

        private void Init() {
            m_LogSuppliersManager.SourcersAdded += LogSuppliersManagerOnSourcersAdded;
            m_LogSuppliersManager.LogRecordsAdded += LogSuppliersManagerOnLogRecordsAdded;
            
        }

        /// <summary>
        /// Filtering and the conversion into records run on the raising thread. Records whose
        /// sourcer is not in the tree yet are dropped. Only the merge and the counters are posted
        /// to the dispatcher at ApplicationIdle, so UI updates yield to input.
        /// </summary>
        private void LogSuppliersManagerOnLogRecordsAdded(object Sender, NewLogRecordsArgs LogRecordsArgs) {

            if (LogRecordsArgs == null) return;

            var records = new List<IRecord>();

            var filtered = LogRecordsArgs.NewRecords.Where(LogRecord => m_LogRecordFilter.IsLogRecordOk(LogRecord)).ToList();

            if (filtered.Count > 0) {
                lock (m_SourcersAdding) {
                    foreach (var logRecord in filtered) {
                        // Looked up by supplier id and sourcer id under m_SourcersAdding, so a
                        // lookup cannot run while the sourcer handler is checking for and adding
                        // missing sourcers.
                        var sourcerTree = m_SourcersController.FindSourcerById(logRecord.LogSupplierId, logRecord.Sourcer.Id);
                        if (sourcerTree == null) continue;

                        var record = m_SourcerFactory.CreateRecord(sourcerTree,
                            logRecord.Number,
                            logRecord.Level,
                            logRecord.Time,
                            logRecord.Message);

                        records.Add(record);
                    }
                }
            }

            m_DispatcherService.BeginInvoke(DispatcherPriority.ApplicationIdle, () => {
                UpdateTotalRecordsCount();
                // Counts every new record, including those the filter rejected. For example, 100
                // read with 30 passing adds 100 to ReadedRecordsCount, while Records grows only by
                // what the merge takes from the 30.
                var newRecordsCount = (uint)LogRecordsArgs.NewRecords.Count;

                if (newRecordsCount > 0) {
                    AddLogRecords(newRecordsCount, records);                    
                }
            });
        }

        /// <summary>
        /// The merger inserts the batch into the bound Records collection, and VisibleRecordsCount
        /// is then taken from the collection's size after the merge.
        /// </summary>
        private void AddLogRecords(uint NewRecordsCount, List<IRecord> FilteredRecords) {
            m_ReadedRecordsCount.Value += NewRecordsCount;
            m_LogDataMerger.Merge(m_Records, FilteredRecords);
            m_VisibleRecordsCount.Value = (uint)m_Records.Count;
            TryRestoreSelectedRecord(FilteredRecords);
        }

        /// <summary>
        /// Picks the first record in the batch from the same supplier whose Number is at least the
        /// saved one. If the exact record was filtered out, the next later record is selected.
        /// Until a match is found, each later batch is checked again.
        /// </summary>
        private void TryRestoreSelectedRecord(List<IRecord> FilteredRecords) {
            if (m_SelectedLogRecordRestoredAfterFilter) return;

            if (m_SelectedLogRecordBeforeFilter == null) {
                m_SelectedLogRecordRestoredAfterFilter = true;
                return;
            }

            var slbf = m_SelectedLogRecordBeforeFilter;
            foreach (var logRecord in FilteredRecords) {
                if (logRecord.LogSupplierId == slbf.LogSupplierId && logRecord.Number >= slbf.Number) {
                    m_SelectedLogRecordRestoredAfterFilter = true;
                    m_SelectedLogRecord.Value = logRecord;
                    Trace.WriteLine("m_SelectedLogRecord.Value set");
                    break;
                }
            }
        }

        /// <summary>
        /// Raw sourcers are wrapped by the factory outside the lock. Finding the missing ones and
        /// the dispatcher call that adds them happen inside it, so record lookups wait for that
        /// step to finish.
        /// </summary>
        private void LogSuppliersManagerOnSourcersAdded(object Sender, NewSourcersArgs SourcersArgs) {

            var newSourcersArgs = new List<ISourcer>();

            SourcersArgs.NewSourcers.ForEach((Sourcer) => newSourcersArgs.Add(m_SourcerFactory.Create(Sourcer, m_Log.DuplicateAdd("Sourcer"))));
            
            lock (m_SourcersAdding) {

                IList<ISourcer> withMissingSourcer = m_SourcersController.GetMissingSourcers(newSourcersArgs);

                m_DispatcherService.Invoke(() => {
                    m_SourcersController.Add(withMissingSourcer);
                });
            }
        }

        /// <summary>
        /// Each new sourcer is registered with the filter before subscribers hear of it, so the
        /// filter knows a sourcer before anything reacts to its arrival.
        /// </summary>
        private void SourcersControllerOnSourcersAdded(object Sender, SourcersAddedArgs AddedArgs) {
            AddedArgs.NewSourcers.ForEach(m_LogRecordFilter.AddSourcer);
            OnSourcersAdded(AddedArgs);
        }
        #region SourcersTemplates

        /// <summary>
        /// Uses the ApplicationData folder plus GkLogView\Templates and creates the directory if it
        /// is missing. If creation throws, the exception is written to the console and null is
        /// returned.
        /// </summary>
        private static string GetSourcersTemplatesStorageDir() {
            var profileDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string path = System.IO.Path.Combine(profileDir, "GkLogView", "Templates");
            if (Directory.Exists(path)) return path;

            try {
                Directory.CreateDirectory(path);
                return path;
            }
            catch (Exception ex) {
                Console.WriteLine(ex);
            }

            return null;
        }

        #endregion // SourcersTemplates

        #region Events
        public event EventHandler<SourcersAddedArgs> SourcersAdded;
        public event EventHandler<SourcersRemovedArgs> SourcersRemoved;
        #endregion // Events 
        protected virtual void OnSourcersAdded(SourcersAddedArgs E) {
            var handler = SourcersAdded;
            if (handler != null) handler(this, E);
        }
        protected virtual void OnSourcersRemoved(SourcersRemovedArgs E) {
            var handler = SourcersRemoved;
            if (handler != null) handler(this, E);
        }

        #region Inner
        /// <summary>
        /// Carries the direction and text from StartSearch to LogSearchProc through the executor.
        /// Both are set only by the constructor.
        /// </summary>
        private struct LogSearchParams {
            public LogSearchParams(SearchDirections Direction, string TextToSearch)
                : this() {
                this.Direction = Direction;
                this.TextToSearch = TextToSearch;
            }

            public SearchDirections Direction { get; private set; }
            public string TextToSearch { get; private set; }
        }
        #endregion // Inner
    }
}

/*
 * Backs the main log viewer window. It opens and adds log files through the shared log view
 * manager, restores and saves per-file session settings (date range, highlights, per-sourcer
 * message filters), and exposes the commands the view binds to. Opening a file clears the viewer
 * and loads the session file that sits next to the log. AddDataSource then adds the supplier and
 * takes one of three paths: restore the session, read everything, or, for a large log, read the
 * last record on a background executor and limit the view to that record's day. Selection flows
 * both ways between the manager and SelectedRecord and feeds a back/forward navigation history. A
 * polling thread lets Ctrl+Q cancel reading; OnClosed stops it and saves settings before disposing
 * the manager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Catel;
using Catel.Data;
using Catel.IO;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;

using CoreCli;
using CoreCli.Log;

using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;

using GkLogViewLib.Helpers;
using GkLogViewLib.Models.LogViewManager;
using GkLogViewLib.Screens;

using GkLogViewTypesLib.Helpers;
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;

using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;

using Path = Catel.IO.Path;
using ICommand = LibCsMvvm.Commands.ICommand;

namespace GkLogViewLib.ViewModels
{
    public class LogViewModel : UiElementViewModelBase
    {
        /// <summary>
        /// AddDataSource applies this limit when adding a file that has no saved session and no
        /// start date already set. At 100000 total records everything is read; at 100001 the
        /// last-record lookup narrows the view to a single day.
        /// </summary>
        public const uint LogRecordsLimitToAutoFilter = 100000;
        /// <summary>
        /// Registered Catel properties. The getters and setters below read and write through these,
        /// which raises change notification for bindings.
        /// </summary>
        public static readonly PropertyData UseFilterIntervalProperty = RegisterProperty("UseFilterInterval", typeof(bool), false);
        public static readonly PropertyData DateFilterFromProperty = RegisterProperty<LogViewModel, DateTime?>(model => model.DateFilterFrom);
        public static readonly PropertyData DateFilterToProperty = RegisterProperty<LogViewModel, DateTime?>(model => model.DateFilterTo);
        public static readonly PropertyData SelectedRecordProperty = RegisterProperty<LogViewModel, IRecord>(model => model.SelectedRecord);
        public static readonly PropertyData LogFilePathProperty = RegisterProperty<LogViewModel, string>(model => model.LogFilePath);
        public static readonly PropertyData DataSourcesViewProperty = RegisterProperty("DataSourcesView", typeof(ICollectionView));
        public static readonly PropertyData SelectedSourcerProperty = RegisterProperty("SelectedSourcer", typeof(ISourcer));
        /// <summary>
        /// Both values are handed to NavigationHistory in the constructor as its delay and entry
        /// limit.
        /// </summary>
        private const uint m_DelayForHistory = 1000;
        private const uint m_HistoryLimit = 100;
        /// <summary>
        /// Runs ReadLastRecordProc asynchronously for one supplier and passes the resulting time to
        /// SetMessagesFilterForLastLogRecordDay through the callback given in AddDataSource.
        /// </summary>
        private readonly CoreCs.Tasks.Executor.IExecutor<GkLogViewTypesLib.Models.DataSource.ILogSupplier, DateTime?> m_ReadLastRecordExecutor;
        private readonly ISourcersDataStorage m_SourcersDataStorage;
        private readonly ILogViewerScreen m_LogViewerScreen;
        private readonly ISessionSettingsStorage m_SessionSettingsStorage;
        private readonly IMessageService m_MessageServie;
        private readonly IOpenFileService m_OpenFileService;
        private readonly IGkLogViewNavigation m_NavigationService;
        private readonly ILog m_Log;
        private readonly NavigationHistory m_NavigationHistory;
        /// <summary>
        /// Exposed through CanReloadFile and CanRemoveFile. OnOpenFileExecute sets both to true
        /// once a file has been opened.
        /// </summary>
        private readonly EditableValue<bool> m_CanReloadFile = new EditableValue<bool>();
        private readonly EditableValue<bool> m_CanRemoveFile = new EditableValue<bool>();
        /// <summary>
        /// Background poller for the Ctrl+Q shortcut. The flag below ends its loop and is set in
        /// OnClosed.
        /// </summary>
        private readonly Thread m_CancelReadingThread;
        private bool m_StopCancelReadingThread;
        private readonly ILogViewerInstance m_LogViewerInstance;
        
        /// <summary>
        /// Win32 call that reads the key state regardless of which application has focus. A
        /// negative result means the high bit is set, that is, the key is down right now.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern short GetAsyncKeyState(Int32 vKey);

        /// <summary>
        /// Setting the flag re-applies the date range at once. True passes DateFilterFrom and
        /// DateFilterTo to the manager; false sends an open range with both bounds null. This
        /// setter does not call RestartRecordsReading.
        /// </summary>
        public bool UseFilterInterval
        {
            get { return GetValue<bool>(UseFilterIntervalProperty); }
            set
            {
                SetValue(UseFilterIntervalProperty, value);
                UpdateLogViewManagerDateRange();
            }
        }

        public override string Title
        {
            get { return "GkLogView"; }
        }

        public ICollectionView DataSourcesView
        {
            get { return GetValue<ICollectionView>(DataSourcesViewProperty); }
            private set { SetValue(DataSourcesViewProperty, value); }
        }

        /// <summary>
        /// Each set forwards the range through UpdateLogViewManagerDateRange. A new bound therefore
        /// reaches the manager only while UseFilterInterval is true.
        /// </summary>
        public DateTime? DateFilterFrom
        {
            get { return GetValue<DateTime?>(DateFilterFromProperty); }
            set
            {
                SetValue(DateFilterFromProperty, value);
                UpdateLogViewManagerDateRange();
            }
        }

        // ReSharper disable once InconsistentNaming
        public DateTime? DateFilterTo
        {
            get { return GetValue<DateTime?>(DateFilterToProperty); }
            set
            {
                SetValue(DateFilterToProperty, value);
                UpdateLogViewManagerDateRange();
            }
        }

        /// <summary>
        /// Either bound may be null. With UseFilterInterval false, the stored dates stay on the
        /// view model but the manager receives an open range, so switching the flag back on
        /// restores them without re-entering the dates.
        /// </summary>
        private void UpdateLogViewManagerDateRange()
        {
            if (UseFilterInterval)
            {
                LogViewManager.SetDateRange(DateFilterFrom, DateFilterTo);
            }
            else
            {
                LogViewManager.SetDateRange(null, null);
            }
        }

        /// <summary>
        /// Order matters here. The manager events and the commands must exist before a command-line
        /// file is opened through OpenFile, and the Ctrl+Q polling thread is started last.
        /// </summary>
        public LogViewModel(
            ILogViewerScreen LogViewerScreen,
            IAppArgumentsDispatcher AppArgumentsDispatcher,
            ISessionSettingsStorage SessionSettingsStorage,
            ISourcersDataStorage SourcersDataStorage,
            IMessageService MessageServie,
            IOpenFileService OpenFileService,
            IGkLogViewNavigation NavigationService,
            IAsyncExecutorFactory AsyncExecutorFactory,
            ICommandFactory CommandFactory,
            ILog Log)
        {
            Argument.IsNotNull("LogViewerScreen", LogViewerScreen);
            Argument.IsNotNull("AppArgumentsDispatcher", AppArgumentsDispatcher);
            Argument.IsNotNull("SessionSettingsStorage", SessionSettingsStorage);
            Argument.IsNotNull("MessageServie", MessageServie);
            Argument.IsNotNull("SourcersDataStorage", SourcersDataStorage);
            Argument.IsNotNull("OpenFileService", OpenFileService);
            Argument.IsNotNull("AsyncExecutorFactory", AsyncExecutorFactory);
            Argument.IsNotNull("CommandFactory", CommandFactory);
            Argument.IsNotNull("Log", Log);

            DispatchPropertyChangedEvent = false;
            m_Log = CreateLog(Log);

            m_LogViewerScreen = LogViewerScreen;
            m_LogViewerInstance = m_LogViewerScreen.LogViewerInstance;
            m_SessionSettingsStorage = SessionSettingsStorage;
            m_SourcersDataStorage = SourcersDataStorage;
            m_MessageServie = MessageServie;
            m_OpenFileService = OpenFileService;
            m_NavigationService = NavigationService;

            m_ReadLastRecordExecutor = AsyncExecutorFactory.Create<GkLogViewTypesLib.Models.DataSource.ILogSupplier, DateTime?>(ReadLastRecordProc, "ReadLastRecord");

            // The history tracks the same record collection that the view shows, so its entries
            // can later be matched back against LogRecords.
            m_NavigationHistory = new NavigationHistory(LogRecords, m_HistoryLimit, m_DelayForHistory, Log.DuplicateAdd("NavigationHistory"));

            // The first handler mirrors selection made inside the manager into SelectedRecord. The
            // second applies saved per-sourcer filters whenever new sourcers appear.
            LogViewManager.SelectedLogRecord.ValueChanged += SelectedLogRecordOnValueActuallyChanged;
            LogViewManager.SourcersAdded += LogViewManagerOnSourcersAdded;

            // The suppliers list binds to the default view of the manager's suppliers collection,
            // so any sorting or filtering on that view is shared with every other default-view
            // consumer of the same collection.
            DataSourcesView = CollectionViewSource.GetDefaultView(LogViewManager.LogSuppliers);

            InitCommands(CommandFactory);

            // An empty argument means there is nothing to open. The design-mode check keeps the
            // XAML designer from loading files.
            if (AppArgumentsDispatcher.CommandLineArgument != "" && !DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                OpenFile.Execute(AppArgumentsDispatcher.CommandLineArgument);
            }

            m_CancelReadingThread = new Thread(CancelReadingThread);
            m_CancelReadingThread.Start();
        }

        /// <summary>
        /// LogViewManager, Highlighter and BookmarksManager all come from the screen's viewer
        /// instance and are read from it on each access.
        /// </summary>
        public ILogViewManager LogViewManager
        {
            get { return m_LogViewerInstance.LogViewManager; }
        }

        /// <summary>
        /// Counters exposed straight from the manager for display.
        /// </summary>
        public IValue<uint> ReadedRecordsCount
        {
            get { return LogViewManager.ReadedRecordsCount;  }
        }

        public IValue<uint> TotalRecordsCount
        {
            get { return LogViewManager.TotalRecordsCount; }
        }

        // ReSharper disable once InconsistentNaming
        public IValue<uint> VisibleRecordsCount
        {
            get { return LogViewManager.VisibleRecordsCount; }
        }

        private IValue<IRecord> GetLogViewManagerSelectedRecord()
        {
            return LogViewManager.SelectedLogRecord;
        }

        // ReSharper disable once MemberCanBePrivate.Global
        /// <summary>
        /// Gets or sets current selected record.
        /// Can be null.
        /// Always notify
        /// </summary>
        public IRecord SelectedRecord
        {
            // The setter runs in a fixed order: history first, then the manager, then the bound
            // property, then a scroll request. A null value is passed through to each of them.
            get { return GetValue<IRecord>(SelectedRecordProperty); }
            set
            {
                m_NavigationHistory.SetCurrent(value);
                LogViewManager.SetSelectedLogRecord(value);
                SetValue(SelectedRecordProperty, value);
                ScrollToSelectedRecord.Execute();
            }
        }

        /// <summary>
        /// This is the manager's live collection. History and bookmark lookups search it, so a
        /// record that filtering removed from it cannot be selected again.
        /// </summary>
        public ObservableCollection<IRecord> LogRecords
        {
            get { return LogViewManager.Records; }
        }

        /// <summary>
        /// Set by OnSelectedLogRecordChanged to follow the selected record's sourcer; the view can
        /// also set it.
        /// </summary>
        public ISourcer SelectedSourcer
        {
            get { return GetValue<ISourcer>(SelectedSourcerProperty); }
            set { SetValue(SelectedSourcerProperty, value); }
        }

        /// <summary>
        /// Path of the main file opened through OpenFile. Files added with AddFile do not change
        /// it, and both session save and session restore are keyed to it.
        /// </summary>
        public string LogFilePath
        {
            get { return GetValue<string>(LogFilePathProperty); }
            private set { SetValue(LogFilePathProperty, value); }
        }

        public Highlighter Highlighter
        {
            get { return m_LogViewerInstance.Highlighter; }
        }

        /// <summary>
        /// Run by m_ReadLastRecordExecutor. Reads the record at index TotalRecordsCount - 1 of one
        /// supplier and returns its time, or null when the supplier returns no record.
        /// </summary>
        private DateTime? ReadLastRecordProc(GkLogViewTypesLib.Models.DataSource.ILogSupplier Supplier)
        {
            var record = Supplier.ReadRecord(Supplier.TotalRecordsCount.Value - 1);
            if (record == null)
            {
                return null;
            }
            return record.Time;
        }

        /// <summary>
        /// Adds one log file and decides how it is read. It returns false only when the manager
        /// returns no supplier. Every later path returns true, including the one where reading
        /// waits for the background last-record lookup.
        /// </summary>
        public bool AddDataSource(string DataSource)
        {
            var newSupplier = LogViewManager.AddSupplier(DataSource);
            if (newSupplier == null)
            {
                return false;
            }

            // Sourcer data is tied to a config file beside the log, for example app.gk_log maps to
            // app.gk_log_cfg. A storage error is shown to the user but does not stop the add.
            var cfgPath = System.IO.Path.ChangeExtension(DataSource, "gk_log_cfg");
            try
            {
                m_SourcersDataStorage.AddLogFile(newSupplier.Id, cfgPath);
            }
            catch (Exception ex)
            {
                m_MessageServie.ShowError(ex);
            }

            // проверим, если только что загрузили файл, для которого уже была сессия, то
            // применим сохраненные на диск параметры, никакие другие условия не важны не проверяются
            if (DataSource == LogFilePath && m_SessionSettingsStorage.IsSessionLoaded)
            {
                // получим данные для хайлайтов, дат, будем считать, что они выбраны для лога
                // остальные аплиится автоматом
                var sessionSettings = m_SessionSettingsStorage.Session;
                // Restores the main file's session. Each of the three setters pushes the range,
                // and the flag is set last, so it decides whether the saved dates take effect.
                // Highlights are rebuilt from the saved phrase and color; message filters are
                // applied by LogViewManagerOnSourcersAdded.
                DateFilterFrom = sessionSettings.BeginDate;
                DateFilterTo = sessionSettings.EndDate;
                UseFilterInterval = sessionSettings.FilterByDate;

                sessionSettings.Highlights.ForEach(
                    HighlightData =>
                    {
                        var highlightEntry = Highlighter.Add();
                        highlightEntry.SetHighlightPhrase(HighlightData.SearchString);
                        highlightEntry.SetHighlightBrush(new SolidColorBrush(HighlightData.HighlightColor));
                    });

                // Reading restarts once with the restored range, and returning here skips the
                // automatic large-log filter.
                SetDateAndRestartRecordsReading();

                CoreCli.Log.Logs.Info(m_Log, "AddDataSource() - loaded session params.");
                return true;
            }

            // если это первый файл, то сбрасываем фильтры в состояние по умолчанию
            if (LogViewManager.LogSuppliers.Count == 1)
            {
                // Only the first supplier resets the filters. Adding a second file keeps the dates
                // already chosen for the first.
                DateFilterFrom = null;
                DateFilterTo = null;
                UseFilterInterval = false;

                CoreCli.Log.Logs.Info(m_Log, "AddDataSource() - date filter set to null.");
            }

            // если записей меньше, чем предел, то работаем без фильтров по умолчанию
            if (LogViewManager.TotalRecordsCount.Value <= LogRecordsLimitToAutoFilter)
            {
                // At or below the limit, reading restarts with the current filter, which for a
                // first file is the one just cleared.
                CoreCli.Log.Logs.Info(m_Log, "AddDataSource() - Records count: {0}. Less than limit.", LogViewManager.TotalRecordsCount.Value);
                SetDateAndRestartRecordsReading();
                return true;
            }

            if (DateFilterFrom.HasValue)
            {
                // A start date that is already set, for example from an earlier file in a
                // multi-file view, is kept instead of being replaced by the last day.
                CoreCli.Log.Logs.Info(m_Log, "AddDataSource() - Too many records ({0}), but filter by date already set.", LogViewManager.TotalRecordsCount.Value);
                SetDateAndRestartRecordsReading();
                return true;
            }

            // теперь, если записей окажется много, то сначала необходимо отобразить
            // записи за самый последний день, для этого будем определять дату приближенно
            // 1. определим время последней записи
            // 2. утановим DateTime для этого дня
            // 3. переведем приложение в режим UseFilterInterval = true; с дабывлениме первого файла и последующей перкриркой последней записи

            CoreCli.Log.Logs.Info(m_Log, "AddDataSource() - Too many records: {0}. Set date filter.", LogViewManager.TotalRecordsCount.Value);

            // Nothing is read at this point. The callback sets the filter and restarts reading
            // once the time of the newest record comes back.
            m_ReadLastRecordExecutor.Run(newSupplier, (Sender, Args) => SetMessagesFilterForLastLogRecordDay(Args), true);

            return true;
        }

        /// <summary>
        /// Callback of the last-record lookup. A missing supplier aborts without restarting. A null
        /// time restarts reading with the filters unchanged. Otherwise the start bound is moved to
        /// the record's day and the interval filter is switched on; DateFilterTo is left as it is.
        /// </summary>
        private void SetMessagesFilterForLastLogRecordDay(TaskExecutedEventArgs<GkLogViewTypesLib.Models.DataSource.ILogSupplier, DateTime?> TaskParams)
        {
            var supplier = TaskParams.Param;
            if (supplier == null)
            {
                return;
            }

            var result = TaskParams.Result;
            if (result == null)
            {
                LogViewManager.RestartRecordsReading();
                return;
            }

            var time = result.Value;

            // Keeps only the calendar day. A last record stamped 17:42 gives a filter that starts
            // at 00:00 of that same day, so the whole final day is shown.
            DateFilterFrom = new DateTime(time.Year, time.Month, time.Day);
            UseFilterInterval = true;

            SetDateAndRestartRecordsReading();

            CoreCli.Log.Logs.Info(m_Log, "SetMessagesFilterForLastLogRecordDay() - filter set to {0}", DateFilterFrom);
        }

        /// <summary>
        /// The property setters already call UpdateLogViewManagerDateRange. Repeating the call here
        /// makes sure the manager holds the current range right before the restart.
        /// </summary>
        private void SetDateAndRestartRecordsReading()
        {
            UpdateLogViewManagerDateRange();
            LogViewManager.RestartRecordsReading();
        }

        /// <summary>
        /// Settings are saved while the manager and its filters still exist. Then the selection
        /// handler is detached, the poller is told to stop, and only then is the manager disposed.
        /// The 250 ms join is longer than the poller's 150 ms sleep, so a normal stop completes
        /// within one cycle; otherwise a warning is logged and closing continues.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            SaveSessionSettings();

            SaveSourcersData();

            LogViewManager.SelectedLogRecord.ValueChanged -= SelectedLogRecordOnValueActuallyChanged;

            m_StopCancelReadingThread = true;
            if (!m_CancelReadingThread.Join(250))
            {
                CoreCli.Log.Logs.Warning(m_Log, "Failed to stop m_CancelReadingThread");
            }

            LogViewManager.Dispose();
        }
        
        /// <summary>
        /// Resets the sourcer storage, the manager and the highlights together. It runs before
        /// opening a file and when removing one. Session files on disk are not touched.
        /// </summary>
        private void ClearAll()
        {
            m_SourcersDataStorage.Clear();
            LogViewManager.Clear();
            Highlighter.Clear();
        }

        /// <summary>
        /// Copies the manager's selection into SelectedRecord, which also feeds history and
        /// scrolls. It then selects the sourcer whose id matches the record's sourcer; if no
        /// sourcer matches, SelectedSourcer keeps its old value.
        /// </summary>
        private void OnSelectedLogRecordChanged()
        {
            var newSelectedRecord = GetLogViewManagerSelectedRecord();
            if (newSelectedRecord == null)
            {
                return;
            }

            var sel = newSelectedRecord.GetVal();
            SelectedRecord = sel;

            if (sel == null)
            {
                return;
            }

            var selectedLogSourcer = sel.Sourcer;
            if (selectedLogSourcer == null)
            {
                return;
            }

            var v = LogViewManager.Sourcers.FirstOrDefault(Sourcer => Sourcer.SourcerId == selectedLogSourcer.SourcerId);

            if (v == null)
            {
                return;
            }

            SelectedSourcer = v;
        }

        #region События

        #region Обработка выбора записи

        private void SelectedLogRecordOnValueActuallyChanged(object Sender, System.EventArgs Args)
        {
            OnSelectedLogRecordChanged();
        }

        #endregion //Обработка выбора записи

        #region обработка появления сорсеров

        /// <summary>
        /// Applies saved message filters, matched by sourcer name, to newly created sourcers. It
        /// runs only while a session is loaded.
        /// </summary>
        private void LogViewManagerOnSourcersAdded(object Sender, SourcersAddedArgs AddedArgs)
        {
            // если сессия не загружена, то применять нечего
            if (!m_SessionSettingsStorage.IsSessionLoaded)
            {
                return;
            }

            // применим сохраненные в сессии фильтры к новым сорсерам
            foreach (var newSourcer in AddedArgs.NewSourcers)
            {
                // Matching is by name, so the first saved filter with that name wins. An entry
                // equal to a default-constructed settings value is treated as no saved filter for
                // this sourcer.
                var sessionFilter = m_SessionSettingsStorage.Session.MessageTextFilters;
                var filter = sessionFilter.FirstOrDefault(Settings => Settings.SourcerName == newSourcer.Name);

                // если сессионных настроек нет, то просто пропускаем
                // это может быть, если добавляется еще один файл
                if (filter.Equals(new MessageTextFilterSettings()))
                {
                    continue;
                }

                LogViewManager.SetMessageFilter(newSourcer, filter.Pattern, filter.IsEnabled);
            }
        }

        #endregion //обработка появления сорсеров

        #endregion //События


        /// <summary>
        /// Polls every 150 ms. GetAsyncKeyState sees keys pressed in any application, so the cancel
        /// is marshalled to the UI thread and applied only if one of this app's windows is active.
        /// The stop flag is checked again there because closing may have run between posting and
        /// execution.
        /// </summary>
        private void CancelReadingThread()
        {
            while (!m_StopCancelReadingThread)
            {
                var qK = KeyInterop.VirtualKeyFromKey(Key.Q);
                var lctrlK = KeyInterop.VirtualKeyFromKey(Key.LeftCtrl);
                var rctrlK = KeyInterop.VirtualKeyFromKey(Key.RightCtrl);

                var qActive = GetAsyncKeyState(qK) < 0;
                var ctrl = GetAsyncKeyState(lctrlK) < 0 || GetAsyncKeyState(rctrlK) < 0;

                // Application.Current is null when no WPF Application object exists; nothing is
                // posted then.
                var app = Application.Current;
                if (qActive && ctrl && app != null)
                {
                    app.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (!m_StopCancelReadingThread && app.Windows.OfType<Window>().Any(W => W.IsActive))
                        {
                            LogViewManager.CancelRecordsReading();
                        }
                    }));
                }

                Thread.Sleep(150);
            }
        }

        #region Commands
        /// <summary>
        /// Must run before OpenFile is used in the constructor. Factory-built commands return a
        /// Result, while the others wrap plain void handlers. Prev and Next are declared dependent
        /// on the history's CanBack and CanForward values.
        /// </summary>
        private void InitCommands(ICommandFactory CommandFactory)
        {
            ApplyFilters = CommandFactory.CreateCommand(OnApplyFiltersExecute, "ApplyFilters").Build();
            CancelReading = CommandFactory.CreateAsyncCommand(OnCancelReadingExecute, "CancelReading").Build();

            SelectFile = new Command(OnSelectFileExecute);
            OpenFile = new Command<string>(OnOpenFileExecute);
            NewMessages = new Command(OnNewMessagesExecute);
            AddFile = new Command(OnAddFileExecute);
            Exit = new Command(OnExitExecute);

            SetSelectedDateAsFilterFrom = new Command(OnSetSelectedDateAsFromFilterExecute);
            SetSelectedDateAsFilterTo = new Command(OnSetSelectedDateAsToFilterExecute);

            ResetSelectedDateAsFilterFrom = new Command(OnResetSelectedDateAsFromFilterExecute);
            ResetSelectedDateAsFilterTo = new Command(OnResetSelectedDateAsToFilterExecute);

            ReloadLogFile = new Command(OnReloadLogFileExecute);
            RemoveLogFile = new Command(OnRemoveLogFileExecute);

            CopyEverything = new Command<System.Collections.IList>(OnCopyEverythingExecute);
            CopyOnlyData = new Command<System.Collections.IList>(OnCopyOnlyDataExecute);
            CopySourcersData = CommandFactory.CreateCommand(OnCopySourcersDataExecute, "CopySourcersData").Build();

            PrevSelectedRecord = CommandFactory.CreateCommand(OnPrevSelectedRecordExecute, "PrevSelectedRecord")
                .CanExecute(OnPrevSelectedRecordCanExecute, Result => { }, 
                    Depends().On(m_NavigationHistory.CanBack)).Build();

            NextSelectedRecord = CommandFactory.CreateCommand(OnNextSelectedRecordExecute, "NextSelectedRecord")
                .CanExecute(OnNextSelectedRecordCanExecute, Result => { },
                    Depends().On(m_NavigationHistory.CanForward)).Build();

            SaveBookmark = new Command<int>(OnSaveBookmarkExecute);
            GotoBookmark = new Command<int>(OnGotoBookmarkExecute);

            ShowHelp = new Command(OnShowHelpExecute);
            ScrollToSelectedRecord = new Command(OnScrollToSelectedRecordExecute);

            ShowSourcerTemplates = CommandFactory.CreateCommand(OnShowSourcerTemplatesExecute, "ShowSourcerTemplates").Build();
        }

        public ICommand ShowSourcerTemplates { get; private set; }

        /// <summary>
        /// The navigation call's result is returned to the command unchanged.
        /// </summary>
        private Result OnShowSourcerTemplatesExecute()
        {
            var res = m_NavigationService.SourcersTemplates();
            return res;
        }

        public Command Exit { get; private set; }
        private void OnExitExecute()
        {
            Application.Current.Shutdown();
        }

        public Command AddFile { get; private set; }
        private void OnAddFileExecute()
        {
            // Unlike OpenFile, adding keeps the existing suppliers and session. The dialog starts
            // in the folder of the first loaded file, and only the first chosen name is added.
            m_OpenFileService.Filter = "Gk log file|*.gk_log|All files|*.*";
            if (LogViewManager.LogSuppliers.Count > 0)
            {
                m_OpenFileService.InitialDirectory = Path.GetParentDirectory(LogViewManager.LogSuppliers[0].FilePath);
            }

            if (m_OpenFileService.DetermineFile())
            {
                AddDataSource(m_OpenFileService.FileNames[0]);
            }
        }

        public Command SelectFile { get; private set; }
        private void OnSelectFileExecute()
        {
            // Uses a dialog service resolved from Catel's DependencyResolver rather than
            // m_OpenFileService. Cancelling the dialog leaves the current file open.
            var openFileService = DependencyResolver.Resolve<IOpenFileService>();
            openFileService.Filter = "Gk log file|*.gk_log|All files|*.*";
            if (!openFileService.DetermineFile())
            {
                return;
            }

            OpenFile.Execute(openFileService.FileNames[0]);
        }

        public Command NewMessages { get; private set; }
        private void OnNewMessagesExecute()
        {
            // Turns on the date filter starting at the current moment, so only records stamped
            // from now on pass. ApplyFilters then saves the settings and restarts reading.
            UseFilterInterval = true;
            // ReSharper disable once ExplicitCallerInfoArgument
            DateFilterFrom = DateTime.Now;
            ApplyFilters.Execute();
        }

        // ReSharper disable once MemberCanBePrivate.Global
        public Command<string> OpenFile { get; private set; }
        /// <summary>
        /// Blank paths are ignored. The steps run in order: clear, remember the path, point the
        /// session storage at the gk_log_session file beside the log and load it, then add. Loading
        /// first is what lets AddDataSource see IsSessionLoaded with a matching path and restore
        /// the session.
        /// </summary>
        private void OnOpenFileExecute(string FilePath)
        {
            if (String.IsNullOrWhiteSpace(FilePath))
            {
                return;
            }

            ClearAll();
            LogFilePath = FilePath;
            m_CanReloadFile.Value = true;
            m_CanRemoveFile.Value = true;

            m_SessionSettingsStorage.SetStoragePath(GetSessionSettingsFilePath(LogFilePath));
            m_SessionSettingsStorage.Load();

            m_LogViewerScreen.SetActiveLogFilePath(LogFilePath);
            AddDataSource(FilePath);
        }

        public ICommand ApplyFilters { get; private set; }
        /// <summary>
        /// Saves sourcer data and the session first, so the saved settings match what is about to
        /// be read. Then reading restarts. It always reports Ok.
        /// </summary>
        private Result OnApplyFiltersExecute()
        {
            SaveSourcersData();
            SaveSessionSettings();

            LogViewManager.RestartRecordsReading();

            return ResCode.Ok;
        }
        
        public Command SetSelectedDateAsFilterFrom { get; private set; }

        // ReSharper disable once MemberCanBePrivate.Global
        private void OnSetSelectedDateAsFromFilterExecute()
        {
            // Uses the manager's selection, not SelectedRecord. With nothing selected, the bound
            // is left unchanged; otherwise the setter pushes the new range.
            if (GetLogViewManagerSelectedRecord().Value == null)
            {
                return;
            }

            DateFilterFrom = GetLogViewManagerSelectedRecord().Value.Time;
        }

        public Command SetSelectedDateAsFilterTo { get; private set; }

        // ReSharper disable once MemberCanBePrivate.Global
        private void OnSetSelectedDateAsToFilterExecute()
        {
            if (GetLogViewManagerSelectedRecord().Value == null)
            {
                return;
            }

            DateFilterTo = GetLogViewManagerSelectedRecord().Value.Time;
        }

        public Command ResetSelectedDateAsFilterFrom { get; private set; }
        /// <summary>
        /// Clearing a bound leaves that side of the range open. Reading is not restarted here.
        /// </summary>
        private void OnResetSelectedDateAsFromFilterExecute()
        {
            DateFilterFrom = null;
        }

        public Command ResetSelectedDateAsFilterTo { get; private set; }
        private void OnResetSelectedDateAsToFilterExecute()
        {
            DateFilterTo = null;
        }

        public Command ReloadLogFile { get; private set; }
        private void OnReloadLogFileExecute()
        {
            // Reopens the current path from scratch, so the view returns to the state last saved
            // in its session file.
            OnOpenFileExecute(LogFilePath);
        }

        public Command RemoveLogFile { get; private set; }
        private void OnRemoveLogFileExecute()
        {
            // The viewer is cleared first. A deletion error is shown to the user with the path and
            // the exception text and is not rethrown.
            ClearAll();

            try
            {
                File.Delete(LogFilePath);
            }
            catch (Exception ex)
            {
                m_MessageServie.ShowError(String.Format("Не удалось удалить файл '{0}' - {1}", LogFilePath, ex), "Ошибка");
            }
        }

        // ReSharper disable once MemberCanBePrivate.Global
        public Command<System.Collections.IList> CopyEverything { get; private set; }
        /// <summary>
        /// Copies the given rows as tab-separated lines ending in CRLF, with the fields supplier
        /// id, number, time, level, sourcer name and message. Every item must be a Record, because
        /// Cast throws InvalidCastException otherwise.
        /// </summary>
        private void OnCopyEverythingExecute(System.Collections.IList Objects)
        {
            var sb = new StringBuilder();

            var list = Objects.Cast<Record>().ToList();

            foreach (var record in list)
            {
                sb.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\r\n", 
                    record.LogSupplierId, record.Number, record.Time, record.Level, record.Sourcer.Name, record.Message);
            }

            Clipboard.SetText(sb.ToString());
        }

        // ReSharper disable once MemberCanBePrivate.Global
        public Command<System.Collections.IList> CopyOnlyData { get; private set; }
        /// <summary>
        /// Shorter variant that copies only level, sourcer name and message, tab-separated and
        /// ending in CRLF.
        /// </summary>
        private void OnCopyOnlyDataExecute(System.Collections.IList Objects)
        {
            var sb = new StringBuilder();

            var list = Objects.Cast<Record>().ToList();

            foreach (var record in list)
            {
                sb.AppendFormat("{0}\t{1}\t{2}\r\n", record.Level, record.Sourcer.Name, record.Message);
            }

            Clipboard.SetText(sb.ToString());
        }

        public ICommand CopySourcersData { get; private set; }
// ReSharper disable once InconsistentNaming
        private Result OnCopySourcersDataExecute()
        {
            // Builds a semicolon-separated table with LF line ends: one row per filter entry whose
            // sourcer is selected in the sourcers tree. For example, a selected sourcer named Net
            // with 42 records gives the row Net;42.
            var sb = new StringBuilder();

            sb.AppendFormat("Sourcer;TotalRecords\n");

            var selectedSourcers = GetSelectedSourcers(LogViewManager.SourcersTree.Root);

            foreach (var filterData in LogViewManager.FilterDataStorage.GetFilterData())
            {
                if (selectedSourcers.Contains(filterData.Sourcer))
                {
                    sb.AppendFormat("{0};{1}\n", filterData.Sourcer.Name, filterData.TotalRecordsCount.Value);
                }
            }

            Clipboard.SetText(sb.ToString());

            return ResCode.Ok;
        }

        /// <summary>
        /// Collects the sourcers of selected tree items at any depth, starting from the root level.
        /// Unselected items are still descended into, so a selected child under an unselected
        /// parent is found.
        /// </summary>
        private IList<ISourcer> GetSelectedSourcers(ObservableCollection<ISourcersTreeItem> Root)
        {
            var selected = new List<ISourcer>();
            foreach (var child in Root)
            {
                if (child.IsSelected.GetVal())
                {
                    selected.Add(child.Sourcer.Value);
                }
                TraverseTree(child, selected);
            }

            return selected;
        }

        private void TraverseTree(ISourcersTreeItem TreeItem, List<ISourcer> Selected)
        {
            if (TreeItem == null)
            {
                return;
            }

            if (TreeItem.IsSelected.GetVal())
            {
                Selected.Add(TreeItem.Sourcer.Value);
            }

            foreach (var child in TreeItem.Childrens)
            {
                TraverseTree(child, Selected);
            }
        }

        public ICommand PrevSelectedRecord { get; private set; }
        /// <summary>
        /// Steps back through history. The returned record is found again in LogRecords, selected
        /// without another history update, and scrolled to. Returns NotApplicable when there is no
        /// earlier entry.
        /// </summary>
        private Result OnPrevSelectedRecordExecute()
        {
            var record = m_NavigationHistory.Back();
            if (record == null)
            {
                return ResCode.NotApplicable;
            }

            SetSelectedRecordFromHistory(record);

            // ReSharper disable once ExplicitCallerInfoArgument
            ScrollToSelectedRecord.Execute();

            return ResCode.Ok;
        }

        private Result OnPrevSelectedRecordCanExecute()
        {
            // Availability follows the history's CanBack value.
            return m_NavigationHistory.CanBack.Value ? ResCode.Ok : ResCode.NotApplicable;
        }

        public ICommand NextSelectedRecord { get; private set; }
        private Result OnNextSelectedRecordExecute()
        {
            var record = m_NavigationHistory.Forward();
            if (record == null)
            {
                return ResCode.NotApplicable;
            }

            SetSelectedRecordFromHistory(record);

            // ReSharper disable once ExplicitCallerInfoArgument
            ScrollToSelectedRecord.Execute();

            return ResCode.Ok;
        }

        private Result OnNextSelectedRecordCanExecute()
        {
            // Availability follows the history's CanForward value.
            return m_NavigationHistory.CanForward.Value ? ResCode.Ok : ResCode.NotApplicable;
        }

        /// <summary>
        /// Selects a history entry without going through the SelectedRecord setter, so
        /// m_NavigationHistory.SetCurrent is not called while stepping. The entry is swapped for
        /// the equal instance in the current LogRecords; if filtering removed it, the selection
        /// stays as it was.
        /// </summary>
        private void SetSelectedRecordFromHistory(IRecord Record)
        {
            if (Record == null)
            {
                return;
            }

            // ReSharper disable once AssignNullToNotNullAttribute
            Record = LogRecords.FirstOrDefault(LogRecord => LogRecord.Equals(Record));
            if (Record == null)
            {
                return;
            }

            LogViewManager.SetSelectedLogRecord(Record);
            SetValue(SelectedRecordProperty, Record);
        }

        public Command ScrollToSelectedRecord { get; private set; }
        /// <summary>
        /// Only raises a change for ScrollIntoView; the property never stores true.
        /// </summary>
        private void OnScrollToSelectedRecordExecute()
        {
            ScrollIntoView = true;
        }

        #region Bookmarks

        // ReSharper disable once MemberCanBePrivate.Global
        public Command<int> SaveBookmark { get; private set; }
        /// <summary>
        /// Stores the current SelectedRecord, which may be null, under the given slot index.
        /// </summary>
        private void OnSaveBookmarkExecute(int Index)
        {
            BookmarksManager.SetBookmark(Index, SelectedRecord);
        }

        // ReSharper disable once MemberCanBePrivate.Global
        public Command<int> GotoBookmark { get; private set; }
        /// <summary>
        /// A bookmark is followed only if its record is still present in LogRecords, for example
        /// not hidden by the current date filter. Going through the SelectedRecord setter adds it
        /// to history and scrolls to it. Trace messages are built only when tracing is on.
        /// </summary>
        private void OnGotoBookmarkExecute(int Index)
        {
            var bookmark = BookmarksManager.GetBookmark(Index);
            if (bookmark == null)
            {
                if (CoreCli.Log.Logs.IsTrace(m_Log))
                {
                    CoreCli.Log.Logs.Trace(m_Log, "GotoBookmark() - bookmark is null");
                }
                return;
            }
            if (!LogRecords.Contains(bookmark))
            {
                if (CoreCli.Log.Logs.IsTrace(m_Log))
                {
                    CoreCli.Log.Logs.Trace(m_Log, "GotoBookmark() - bookmark is not exist is LogRecords");
                }
                return;
            }

            if (CoreCli.Log.Logs.IsTrace(m_Log))
            {
                CoreCli.Log.Logs.Trace(m_Log, "GotoBookmark() - done: {0}", bookmark.Number);
            }
            SelectedRecord = bookmark;
        }

        #endregion //Bookmarks

        // ReSharper disable once MemberCanBePrivate.Global
        public IValue<bool> CanReloadFile { get { return m_CanReloadFile; } }

        // ReSharper disable once MemberCanBePrivate.Global
        public IValue<bool> CanRemoveFile { get { return m_CanRemoveFile; } }

        public Command ShowHelp { get; private set; }

        /// <summary>
        /// Signal-only property. The getter always returns false and the setter stores nothing; it
        /// just raises PropertyChanged so a bound view can react and scroll to the selection.
        /// </summary>
        public bool ScrollIntoView
        {
            get { return false; }
            private set { RaisePropertyChanged("ScrollIntoView"); }
        }

        /// <summary>
        /// Opens the HTML help from the Help folder under the application's base directory through
        /// the shell. Any failure is shown in a message box.
        /// </summary>
        private void OnShowHelpExecute()
        {
            try
            {
                var path = AppDomain.CurrentDomain.BaseDirectory + @"Help\LogViewer.html";
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        public IBookmarksManager BookmarksManager
        {
            get { return m_LogViewerInstance.BookmarksManager; }
        }

        public ICommand CancelReading { get; private set; }
        /// <summary>
        /// The same cancellation as Ctrl+Q, but triggered as a command, with no active-window
        /// check.
        /// </summary>
        private Result OnCancelReadingExecute()
        {
            LogViewManager.CancelRecordsReading();
            CoreCli.Log.Logs.Trace(m_Log, "OnCancelReadingExecute() - reading canceled");
            return ResCode.Ok;
        }
        #endregion //Commands

        /// <summary>
        /// Takes a snapshot of the highlights (phrase and color) and the per-sourcer message
        /// filters, then writes them, together with the date range and the flag, to the session
        /// file for LogFilePath. Each highlight brush must be a SolidColorBrush, because the cast
        /// throws otherwise.
        /// </summary>
        private void SaveSessionSettings()
        {
            var highlights = new List<HighlightSetings>();
            foreach (var phrase in Highlighter.Highlights)
            {
                var searchStringValue = phrase.HighlightPhrase.Value;
                var highlightColorValue = ((SolidColorBrush)phrase.HighlightBrush.Value).Color;

                highlights.Add(new HighlightSetings(searchStringValue, highlightColorValue));
            }

            var filters = new List<MessageTextFilterSettings>();
            foreach (var filter in m_LogViewerInstance.LogViewManager.MessageTextFilters)
            {
                var sourcerName = filter.Sourcer.Name;
                var pattern = filter.Pattern.Value;
                var enabled = filter.IsEnabled.Value;

                filters.Add(new MessageTextFilterSettings(sourcerName, pattern, enabled));
            }

            m_SessionSettingsStorage.SetStoragePath(GetSessionSettingsFilePath(LogFilePath));
            m_SessionSettingsStorage.Save(highlights, filters, DateFilterFrom, DateFilterTo, UseFilterInterval);
        }

        // ReSharper disable once MemberCanBeMadeStatic.Local
        private string GetSessionSettingsFilePath(string LogFilePath)
        {
            // Swaps the extension, for example app.gk_log becomes app.gk_log_session in the same
            // folder.
            return System.IO.Path.ChangeExtension(LogFilePath, "gk_log_session");
        }

        /// <summary>
        /// Stores every current sourcer, then writes the storage. A write failure is shown rather
        /// than thrown, so OnClosed and ApplyFilters carry on.
        /// </summary>
        private void SaveSourcersData()
        {
            foreach (var sourcer in LogViewManager.Sourcers)
            {
                m_SourcersDataStorage.StoreSourcer(sourcer);
            }

            try
            {
                m_SourcersDataStorage.SaveStorage();
            }
            catch (Exception ex)
            {
                m_MessageServie.ShowError(ex);
            }
        }
    }
}

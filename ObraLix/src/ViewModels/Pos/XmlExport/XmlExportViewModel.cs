/*
 * Lists shifts by their narrowed opening date, lets the user mark several, and exports each marked
 * shift as an XML file downloaded from a report URL. InitializeOnVisible must run first: it fills
 * the list in descending shift Id order and picks the export template, without which Export
 * returns ClientServiceRoutineNotReady. Export resolves a folder, builds one URL/path pair per
 * marked shift, and hands the list to an async executor. ExportProc then downloads and writes each
 * file, and OnExportExecuted shows the outcome. A listener on every item's IsSelected keeps the
 * Export command state and IsAdvancedFormEnable in step with the marks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Catel.Collections;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.AccessManager;
using VelveTo.SalesManager.ReportManager;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Pos;
using ObraLix.Services.FileDialog;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.GasKitReports;
using ObraLix.ViewModels.Sys;
using Infralution.Localization.Wpf;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using LibCsServices.ScreenNavigation;
using Catel;

namespace ObraLix.ViewModels.Pos.XmlExport
{
    public class XmlExportViewModel : GkViewModelBase
    {
        public XmlExportViewModel(IXmlExportScreen Screen, IReportManager ReportManager, IShiftManager ShiftManager, IDBaseGoodsManager DBaseGoodsManager, IUserRightsManager UserRightsManager,
                                  IGasKitUiSettings GasKitUiSettings, IMessageService MessageService, IFileDialogFactory FileDialogFactory, IGkCommandFactory GkCommandFactory,
                                  IAsyncExecutorFactory AsyncExecutorFactory, IValueEditorFactory ValueEditorFactory, 
                                  IDispatcherService DispatcherService, ILog Log)
        {
            Argument.IsNotNull("UserRightsManager", UserRightsManager);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            m_Log = CreateLog(Log);

            m_ReportManager = ReportManager;
            m_ShiftManager = ShiftManager;
            m_DBaseGoodsManager = DBaseGoodsManager;
            m_UserRightsManager = UserRightsManager;
            m_GasKitUiSettings = GasKitUiSettings;
            m_MessageService = MessageService;
            m_DispatcherService = DispatcherService;

            m_OpenDirectoryDialog = FileDialogFactory.CreateOpenDirectoryDialog();


            // Has no CanExecute condition; it only flips the export mark of the row held in
            // SelectedShift.
            base.RegisterCommand(ToggleSelecteShift = GkCommandFactory.CreateCommand(OnToggleSelectedShiftExecute, GasKitReportsViewModel.Commands.ToggleSelectedShift.ToString()).
                                                                       Build());
          

            // Enabled only while CanExportDataExecute is good; a refused call is reported under
            // the ExportShiftData event with a blocking status message.
            base.RegisterCommand(Export = GkCommandFactory.CreateCommand(OnExportDataExecute, GasKitReportsViewModel.Commands.Export.ToString()).
                                                           CanExecute(CanExportDataExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.ExportShiftData), null).
                                                           WithStatus(Res => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ExportShiftData, Res)).
                                                           Build());

            // Writes from the editor go through SetIsAdvancedForm, so the stored flag changes on
            // the dispatcher, not inside the setter call.
            IsAdvancedForm = ValueEditorFactory.Create(m_IsAdvancedForm, SetIsAdvancedForm, "SetIsAdvancedForm").Async(EditorAsyncMode.Collapse).Build();
            // The list is still empty here, so CanExportDataExecute fails and the advanced-form
            // switch starts disabled.
            UpdateAdvancedFormEnable();

            // Registered as disposable so the IsSelected subscriptions end with the view model;
            // the subscription covers the items of m_FormattedAvailableDates.
            base.RegisterDisposable(m_Listener = new EventsListener());
            m_Listener.Subscribe(m_FormattedAvailableDates, I => I.IsSelected);
            m_Listener.EventRaised += OnFormattedAvailableDatesSelectedChanged;

            // ExportProc runs through this executor, and its ExportResult comes back to
            // OnExportExecuted.
            m_ExportExecutor = AsyncExecutorFactory.Create<IList<ExportData>, ExportResult>(ExportProc, "ExportExecutor");
        }
         

        public ObservableCollection<ISelectable<DateRepresentation>> FormattedAvailableDates {get { return m_FormattedAvailableDates; }}
        public EditableValue<ISelectable<DateRepresentation>> SelectedShift { get { return m_SelectedShift; } }

        public IValue<bool> IsAdvancedForm { get; private set; }
        public IValue<bool> IsAdvancedFormEnable { get { return m_IsAdvancedFormEnable; } }

        #region  Свойства - Команды

        public ICommand ToggleSelecteShift { get; private set; }
        private Result OnToggleSelectedShiftExecute()
        {
            // SelectedShift is the focused row, while IsSelected is the export mark; flipping the
            // mark raises the listener, which re-evaluates Export.
            var selection = SelectedShift.Value;
            if(selection == null)
                return Res.Good;
             
            selection.IsSelected = !selection.IsSelected;

            return Res.Good;
        }


        public ICommand Export { get; private set; }
        private Result OnExportDataExecute()
        {
            // m_ExportTemplate is only set in InitializeOnVisible.
            if(m_ExportTemplate == null)
                return Res.ClientServiceRoutineNotReady;

            try
            {
                string exportDirectory = null;
                // A configured folder is used only if it exists on disk; otherwise the user is
                // asked, with the configured path as the starting point.
                if(!string.IsNullOrEmpty(m_GasKitUiSettings.XmlExportPath.Value))
                {
                    var dir = new DirectoryInfo(m_GasKitUiSettings.XmlExportPath.Value);
                    if(dir.Exists)
                    {
                        exportDirectory = dir.FullName;
                    }
                }

                if(exportDirectory == null)
                {
                    exportDirectory = AskForExportFolder();
                }
                
                // A cancelled folder dialog ends the command with Good and exports nothing.
                if(exportDirectory == null)
                    return Res.Good;


                var dataToExport = new List<ExportData>();

                if(Logs.IsTrace(m_Log)) 
                    Logs.Trace(m_Log, "Shifts to export - {0}", FormattedAvailableDates.Count(Selectable => Selectable.IsSelected));
                foreach(var s in FormattedAvailableDates)
                {
                    if(!s.IsSelected)
                        continue;
                        
                    // Entries without a date cannot produce a URL and are skipped silently.
                    if(!s.Value.Date.HasValue)
                        continue;

                    var date = s.Value.Date.Value;

                    // The template and begin date are set again for every shift because
                    // BuildSingleDateReportUrl reads the manager's current state, so this order
                    // (template, date, build) yields one URL per shift date.
                    m_ExportTemplate.IsAdvancedForm = m_IsAdvancedForm.Value;
                    m_ReportManager.SetActiveReportTemplate(m_ExportTemplate);

                    var rangeDate = new RangeDate(date, RangeDateKinds.Time);
                    m_ReportManager.SetBeginDate(rangeDate);
                    string reportUrl = m_ReportManager.BuildSingleDateReportUrl();

                    // Name is station number, a hyphen and a 14-digit timestamp, e.g. station 7
                    // gives "7-" followed by yyyyMMddHHmmss and ".xml"; two shifts with the same
                    // date to the second would map to one file.
                    string reportPath = Path.Combine(exportDirectory, m_DBaseGoodsManager.StationNumber.Value + "-" + date.ToString("yyyyMMddHHmmss") + ".xml");

                    dataToExport.Add(new ExportData(reportUrl, reportPath));
                }

                m_ExportExecutor.Run(dataToExport, OnExportExecuted, true);
            }
            catch(Exception Ex)
            {
                return ExportResult.Exception(Ex).Res;
            }

            return Res.Rejected;// выполняется в отдельном потоке в асинхронном режиме и результат выполнения приходит асинхронно
        }

        private Result CanExportDataExecute()
        {
            // Permission is checked before selection, so a user without the right gets
            // AccessDenied even with shifts marked.
            if(!m_UserRightsManager.HasPermission(TAccessPermissions.ExportShiftDataToXmlFile).HasAccess.Value)
                return Res.AccessDenied;

            if(FormattedAvailableDates.Any(Selectable => Selectable.IsSelected))
                return Res.Good;

            // Returned when nothing is marked, which also disables the advanced-form switch via
            // UpdateAdvancedFormEnable.
            return Res.UncompletedCurrentOpeation;
        }

        /// <summary>
        /// Runs on the executor, stops at the first failing entry, and returns that failure; files
        /// written before it stay on disk and later entries are not tried. An empty list yields
        /// Success.
        /// </summary>
        private ExportResult ExportProc(IList<ExportData> Data)
        {
            if(Data == null)
                return ExportResult.InvalidArgument();

            foreach(ExportData d in Data)
            {
                ExportResult res = ExportShiftData(d);
                if(!res.Res)
                {
                    if(Logs.IsWarning(m_Log))
                    {
                        Logs.Warning(m_Log, "ExportShiftData() - Fail: {0}", res.Res);
                        Logs.Warning(m_Log, "\tUrl: \"{0}\"", d.Url);
                        Logs.Warning(m_Log, "\tPath: \"{0}\"", d.FilePath);
                        Logs.Warning(m_Log, "\tError: \"{0}\"", res.Error);
                    }

                    return res;
                }

                if(Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "ExportShiftData() - Success");
                    Logs.Trace(m_Log, "\tPath: \"{0}\"", d.FilePath);
                    Logs.Trace(m_Log, "\tUrl: \"{0}\"", d.Url);
                }
            }

            return ExportResult.Success();
        }

        private ExportResult ExportShiftData(ExportData Data)
        {
            if(Data.Url == null)
                return ExportResult.InvalidArgument();

            // A new request helper per entry, logging under a "WebRequest" child log.
            var req = new WebRequestHelper(m_Log.DuplicateAdd("WebRequest"));

            req.ExecuteRequest(Data.Url);
            if(req.Exception != null)
            {
                return ExportResult.Exception(req.Exception);
            }

            // Any recorded status other than OK becomes an HttpError with the response body; with
            // no status and no exception the answer is written as it is.
            if(req.ResponseStatus != null && (req.ResponseStatus != HttpStatusCode.OK || !req.ResponseStatus.HasValue))
            {
                return ExportResult.HttpError(req.ResponseStatus.Value, req.Answer);
            }

            try
            {
                // WriteAllText replaces an existing file, so exporting the same shift again
                // overwrites its file.
                File.WriteAllText(Data.FilePath, req.Answer);
            }
            catch(Exception Ex)
            {
                return ExportResult.Exception(Ex);
            }

            return ExportResult.Success();
        }

        private void OnExportExecuted(object Sender, TaskExecutedEventArgs<IList<ExportData>, ExportResult> Args)
        {
            // Success shows an info box; any failure builds an error text with optional extra
            // lines below a localized header.
            ExportResult res = Args.Result;
            if(res.Res)
            {
                m_MessageService.ShowResult(ResourceEnumConverter.ConvertToString(UIMessages.ExportShiftData_Successfull), MessageBoxType.Info);
                return;
            }

            var message = new StringBuilder(ResourceEnumConverter.ConvertToString(UIMessages.ExportShiftData_Failed)).AppendLine();
            if(res.HttpStatusCode != null)
            {
                HttpStatusCode hsc = res.HttpStatusCode.Value;
                // Status is shown as name and number, e.g. NotFound(404).
                message.AppendLine().AppendFormat("HttpStatus: {0}({1})", hsc.ToString(), (Int32)hsc);
            }

            if(res.Error != null)
            {
                // For XmlExportUnexpectedError, Error holds an exception message and is shown raw;
                // otherwise it is a server answer from HttpError and is parsed into code and
                // message. InvalidArgument carries no Error, so only the header is shown.
                if(res.Res == Res.XmlExportUnexpectedError)
                {
                    message.AppendLine().AppendFormat("Answer:\n{0}", res.Error);
                }
                else
                {
                    var parser = new ExportServerErrorParser(res.Error, m_Log);
                    message.AppendLine().AppendFormat("Code: {0}\nMessage: {1}", parser.ExceptionCode, parser.Message);
                }
            }
            
            m_MessageService.ShowResult(message.ToString(), MessageBoxType.Error);
        }

        #endregion


        public override void InitializeOnVisible()
        {
            // Entries already present are kept, and AddAvaliableDate skips dates already listed,
            // so showing the view again does not duplicate rows.
            base.InitializeOnVisible();

            
            // Compares the second Id to the first, giving descending Id order, so the first row
            // after filling comes from the highest Id.
            var comparer = new CustomComparer<IShift>((Data1,Data2) => Data2.Id.GetValue().CompareTo(Data1.Id.GetValue()));
            // The filtered view is disposed after the loop; only its ordered enumeration is used.
            using(var collection = new FilteredCollection<IShift>(m_ShiftManager.Items) {Comparer = comparer})
            foreach(var shift in collection)
            {
                // NarrowDate may return null, which AddAvaliableDate ignores.
                AddAvaliableDate(ObraLix.ViewModels.Pos.GasKitReports.Helper.NarrowDate(shift.OpenTime, ReportPeriodKinds.Shift),
                                 shift.Users.Select(t => t.UserName));
            }


            m_ExportTemplate = m_ReportManager.XmlExportService;

            // Focuses the first row but does not mark it for export; with no shifts this sets
            // null.
            SelectedShift.Value = FormattedAvailableDates.FirstOrDefault();
        }

        private void AddAvaliableDate(DateTime? Date, IEnumerable<string> ShiftOperators)
        {
            if(Date == null)
                return;

            var date = Date.Value;
            // Dates are unique in the list: if two shifts narrow to the same date, only the first
            // one met (higher Id) is added, with its own operators in the label.
            bool exist = FormattedAvailableDates.FirstOrDefault(Repres => Repres.Value.Date == date) != null;            
            if(!exist)
            {
                string formattedDate = Helper.FormatDate(date, ReportPeriodKinds.Shift, ShiftOperators);
                // New rows start unmarked, so Export stays disabled until the user marks one.
                FormattedAvailableDates.Add(new Selectable<DateRepresentation>(new DateRepresentation(Date, formattedDate), false));
            }
        }

        private string AskForExportFolder()
        {
            // The chosen folder is returned but not written back to the settings here, so the
            // dialog is shown on each export until the configured path exists.
            m_OpenDirectoryDialog.Desription = ResourceEnumConverter.ConvertToString(UIMessages.ExportShiftData_SelectDirectory);
            m_OpenDirectoryDialog.SelectedPath = m_GasKitUiSettings.XmlExportPath.Value;
            if(!m_OpenDirectoryDialog.DetermineDirectory())
                return null;

            return m_OpenDirectoryDialog.SelectedPath;            
        }

        private void OnFormattedAvailableDatesSelectedChanged(object Sender, EventArgs E)
        {
            // Runs on every IsSelected change of any row.
            Export.RaiseCanExecuteChanged();
            UpdateAdvancedFormEnable();
        }

        private Result SetIsAdvancedForm(bool IsAdvancedForm)
        {
            // Applied later through the dispatcher; OnExportDataExecute reads m_IsAdvancedForm at
            // export time, so the last applied value is used.
            m_DispatcherService.BeginInvoke(() => m_IsAdvancedForm.Value = IsAdvancedForm);
            return Res.Good;
        }

        private void UpdateAdvancedFormEnable()
        {
            // The advanced-form switch is enabled exactly when Export could run.
            m_IsAdvancedFormEnable.Value = CanExportDataExecute().IsGood();
        }




        private readonly IExecutor<IList<ExportData>, ExportResult> m_ExportExecutor;

        private readonly FastObservableCollection<ISelectable<DateRepresentation>> m_FormattedAvailableDates = new FastObservableCollection<ISelectable<DateRepresentation>>();


        private readonly IReportManager m_ReportManager;
        private readonly IShiftManager m_ShiftManager;
        private readonly IDBaseGoodsManager m_DBaseGoodsManager;
        private readonly IUserRightsManager m_UserRightsManager;
        private readonly IGasKitUiSettings m_GasKitUiSettings;

        private readonly IMessageService m_MessageService;

        /// <summary>
        /// Shared with SetIsAdvancedForm, which posts its update through it.
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;//для обработки вопросов, пришедших не в потоке с UI

        private readonly ILog m_Log;


        /// <summary>
        /// Null until InitializeOnVisible; the same template object is mutated for each exported
        /// shift.
        /// </summary>
        private IReportTemplate m_ExportTemplate;

        private readonly IOpenDirectoryDialog m_OpenDirectoryDialog;


        private readonly DispatcherEditableValue<ISelectable<DateRepresentation>> m_SelectedShift = new DispatcherEditableValue<ISelectable<DateRepresentation>>();

        private readonly DispatcherEditableValue<bool> m_IsAdvancedForm = new DispatcherEditableValue<bool>();
        private readonly DispatcherEditableValue<bool> m_IsAdvancedFormEnable = new DispatcherEditableValue<bool>();

        private readonly EventsListener m_Listener;
    }




    /// <summary>
    /// One report URL and target file per marked shift, built on the UI side and consumed by
    /// ExportProc.
    /// </summary>
    public struct ExportData
    {
        public ExportData(string Url, string FilePath)
            : this()
        {
            this.Url = Url;
            this.FilePath = FilePath;
        }


        public string Url { get; private set; }
        public string FilePath { get; private set; }
    }

    /// <summary>
    /// Res is the outcome code; HttpStatusCode is set only by HttpError, and Error holds either an
    /// exception message or a server answer.
    /// </summary>
    public struct ExportResult
    {
        public static ExportResult InvalidArgument()
        {
            return new ExportResult(ResCode.XmlExportInvalidArgument, null, null);
        }
        public static ExportResult Exception(Exception Ex)
        {
            // Only the message is kept; the exception type and stack are lost.
            return new ExportResult(ResCode.XmlExportUnexpectedError, null, Ex.Message);
        }
        public static ExportResult HttpError(HttpStatusCode ResponseStatus, string Answer)
        {
            return new ExportResult(ResCode.XmlExportSrvNotAcceptRequest, ResponseStatus, Answer);
        }
        public static ExportResult Success()
        {
            return new ExportResult(ResCode.Good, null, null);
        }

        private ExportResult(Result Res, HttpStatusCode? HttpStatusCode, string Error) : this()
        {
            this.Res = Res;
            this.HttpStatusCode = HttpStatusCode;
            this.Error = Error;
        }

        public Result Res { get; private set; }
        public HttpStatusCode? HttpStatusCode { get; private set; }
        public string Error { get; private set; }
    }
}

using System;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.Report.factories;
using ObraLix.Models.Pos.Shift;
using VelveTo.SalesManager.ReportManager;
using CoreCs.Services;
using ObraLix.Services.PhpReporterService;

namespace ObraLixImpl.Models.Pos.Report.impl
{
    /// <summary>
    /// Менеджер отчетов.
    /// </summary>
    internal class ReportManager : IReportManager, IDisposable
    {
        #region members
        /// <summary>
        /// Шлюз.
        /// </summary>
        private readonly IGkSalesReportManager m_GkSalesReportManager;
        
        /// <summary>
        /// Менеджер смен.
        /// </summary>
        private readonly IShiftManager m_ShiftManager;

        /// <summary>
        /// Сервис диспетчеризации.
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;

        /// <summary>
        /// Лог.
        /// </summary>
        private readonly CoreCli.Log.ILog m_Log;
        
        /// <summary>
        /// Фабрика отчетов.
        /// </summary>
        private readonly IReportFactory m_ReportFactory;

        /// <summary>
        /// Сервис формирования URL для запроса PHP-отчета.
        /// </summary>
        private readonly IPhpReporterService m_PhpReporterService;
        #endregion

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="GkSalesReportManager">Шлюз.</param>
        /// <param name="ShiftManager">Менеджер смен.</param>
        /// <param name="PhpReporterService">Сервис формирования URL для запроса PHP-отчета.</param>
        /// <param name="ReportFactory">Фабрика отчетов.</param>
        /// <param name="DispatcherService">Сервис диспетчеризации.</param>
        /// <param name="Log">Лог.</param>
        /// <exception cref="ArgumentException">Аргументы содержат неверные значения.</exception>
        public ReportManager(
            IGkSalesReportManager GkSalesReportManager,
            IShiftManager ShiftManager,
            IPhpReporterService PhpReporterService,
            IReportFactory ReportFactory,
            IDispatcherService DispatcherService,
            CoreCli.Log.ILog Log)
        {
            Argument.IsNotNull("ShiftManager", ShiftManager);
            Argument.IsNotNull("Log", Log);
            Argument.IsNotNull("ReportFactory", ReportFactory);
            Argument.IsNotNull("GkSalesReportManager", GkSalesReportManager);
            Argument.IsNotNull("DispatcherService", DispatcherService);

            m_Log = Log;
            m_ShiftManager = ShiftManager;
            m_PhpReporterService = PhpReporterService;

            m_GkSalesReportManager = GkSalesReportManager;
            GkSalesReportManager.AvailableReportsLisChanged += GkSalesReportManagerOnAvailableReportsLisChanged;

            m_ReportFactory = ReportFactory;
            m_DispatcherService = DispatcherService;

            ReportTemplates = new ObservableCollection<IReportTemplate>();

            UpdateAvailableReportsList();
        }

        #region IReportManager implementation
        /// <summary>
        /// Шаблоны отчётов.
        /// </summary>
        public ObservableCollection<IReportTemplate> ReportTemplates { get; private set; }

        /// <summary>
        /// Параметры строки выбора начало шаблона отчета.
        /// </summary>
        public RangeDate BeginDate { get; private set; }

        /// <summary>
        /// Параметры строки выбора конец шаблона отчета.
        /// </summary>
        public RangeDate EndDate { get; private set; }

        /// <summary>
        /// Текущий активный шаблон отчета.
        /// </summary>
        public IReportTemplate ActiveReportTemplate { get; private set; }

        /// <summary>
        /// Шаблон встроенного выгрузчика xml данных смены
        /// </summary>
        public IReportTemplate XmlExportService { get; private set; }

        /// <summary>
        /// Задает дату начала для генерации url отчета.
        /// </summary>
        /// <param name="BeginDate">Дата.</param>
        /// <returns>Результат выполнения операции.</returns>
        public CoreCli.Result SetBeginDate(RangeDate BeginDate)
        {
            if (CoreCli.Log.Logs.IsInfo(m_Log))
            {
                CoreCli.Log.Logs.Info(m_Log, "SetBeginDate() - {0}", BeginDate);
            }
            this.BeginDate = BeginDate;
            return CoreCli.ResCode.Ok;
        }

        /// <summary>
        /// Задает дату окончания для генерации url отчета.
        /// </summary>
        /// <param name="EndDate">Дата.</param>
        /// <returns>Результат выполнения операции.</returns>
        public CoreCli.Result SetEndDate(RangeDate EndDate)
        {
            if (CoreCli.Log.Logs.IsInfo(m_Log))
            {
                CoreCli.Log.Logs.Info(m_Log, "SetEndDate() - {0}", EndDate);
            }
            this.EndDate = EndDate;
            return CoreCli.ResCode.Ok;
        }

        /// <summary>
        /// Задает шаблон отчета для генерации url отчета.
        /// </summary>
        /// <param name="ReportTemplate">Шаблон.</param>
        /// <returns>Результат выполнения операции.</returns>
        public CoreCli.Result SetActiveReportTemplate(IReportTemplate ReportTemplate)
        {
            if (CoreCli.Log.Logs.IsInfo(m_Log))
            {
                CoreCli.Log.Logs.Info(m_Log, "SetActiveReportTemplate() - '{0}'", ReportTemplate != null ? ReportTemplate.Name : "NULL");
            }
            ActiveReportTemplate = ReportTemplate;
            return CoreCli.ResCode.Ok;
        }

        /// <summary>
        /// Проверяет можно ли сформировать url одной даты.
        /// </summary>
        /// <returns>Результат выполнения операции.</returns>
        public bool CanBuildSingleDateReportUrl()
        {
            return IsDataValid(BeginDate, ActiveReportTemplate);
        }

        /// <summary>
        /// Форматирует url для формирования отчета по одной дате.
        /// </summary>
        /// <returns>Сформированный url, если успешно, иначе null.</returns>
        public string BuildSingleDateReportUrl()
        {
            if (!CanBuildSingleDateReportUrl())
            {
                if (CoreCli.Log.Logs.IsInfo(m_Log))
                {
                    CoreCli.Log.Logs.Info(m_Log, "BuildSingleReportUrl() - wrong data for report");
                }
                return null;
            }

            var url = FormatSingleDateUrl(ActiveReportTemplate);
            if (CoreCli.Log.Logs.IsInfo(m_Log))
            {
                CoreCli.Log.Logs.Info(m_Log, "BuildSingleReportUrl() - BuildReportUrl(): {0}", url);
            }
            return url;
        }

        /// <summary>
        /// Проверяет можно ли сформировать url для отчета с диапазоном дат.
        /// </summary>
        /// <returns>true, если можно, иначе false.</returns>
        public bool CanBuildRangeDateReportUrl()
        {
            if (ActiveReportTemplate == null)
            {
                if (CoreCli.Log.Logs.IsInfo(m_Log))
                {
                    CoreCli.Log.Logs.Info(m_Log, "CanBuildRangeDateReportUrl() - ActiveReportTemplate is null");
                }
                return false;
            }
            if (BeginDate == null)
            {
                if (CoreCli.Log.Logs.IsInfo(m_Log))
                {
                    CoreCli.Log.Logs.Info(m_Log, "CanBuildRangeDateReportUrl() - BeginDate is null");
                }
                return false;
            }
            if (EndDate == null)
            {
                if (CoreCli.Log.Logs.IsInfo(m_Log))
                {
                    CoreCli.Log.Logs.Info(m_Log, "CanBuildRangeDateReportUrl() - EndDate is null");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Формирует url для отчета с диапазоном дат.
        /// </summary>
        /// <returns>Сформированный url, если успешно, иначе null.</returns>
        public string BuildRangeDateReportUrl()
        {
            if (!CanBuildRangeDateReportUrl())
            {
                if (CoreCli.Log.Logs.IsInfo(m_Log))
                {
                    CoreCli.Log.Logs.Info(m_Log, "BuildRangeReportUrl() - wrong data for report");
                }
                return null;
            }

            var url = FormatRangeDateUrl(ActiveReportTemplate);
            if (CoreCli.Log.Logs.IsInfo(m_Log))
            {
                CoreCli.Log.Logs.Info(m_Log, "BuildRangeReportUrl() - {0}", url);
            }
            return url;
        }
        #endregion

        #region Реализация IDisposable
        /// <summary>
        /// Выполняет освобождение управляемых/неуправляемых ресурсов.
        /// </summary>
        public void Dispose()
        {
            m_GkSalesReportManager.AvailableReportsLisChanged -= GkSalesReportManagerOnAvailableReportsLisChanged;
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Проверяет входные параметры для генерации url.
        /// </summary>
        /// <param name="RangeDate">Диапазон даты.</param>
        /// <param name="ReportTemplate">Шаблон отчета.</param>
        /// <returns>true, если можно сгенерировать url, иначе false.</returns>
        private bool IsDataValid(RangeDate RangeDate, IReportTemplate ReportTemplate)
        {
            if (ReportTemplate == null)
            {
                if (CoreCli.Log.Logs.IsInfo(m_Log))
                {
                    CoreCli.Log.Logs.Info(m_Log, "IsDataValid() - ReportTemplate is null");
                }
                return false;
            }
            var reportKind = ReportTemplate.ReportPeriodKind;
            if (reportKind == ReportPeriodKinds.RPKUndefined)
            {
                if (CoreCli.Log.Logs.IsInfo(m_Log))
                {
                    // Тут нету запроса, такой отчет не нужно отправлять на сервер
                    CoreCli.Log.Logs.Info(m_Log, "IsDataValid() - ReportTemplate period kind is undefined");
                }
                return false;
            }
            if (reportKind == ReportPeriodKinds.RPKNow)
            {
                return true;
            }
            if (RangeDate == null)
            {
                if (CoreCli.Log.Logs.IsInfo(m_Log))
                {
                    CoreCli.Log.Logs.Info(m_Log, "IsDataValid() - RangeDate is null");
                }
                return false;
            }
            if (RangeDate.Kind == RangeDateKinds.Undefined)
            {
                if (CoreCli.Log.Logs.IsInfo(m_Log))
                {
                    CoreCli.Log.Logs.Info(m_Log, "IsDataValid() - RangeDate kind is undefined");
                }
                return false;
            }
            var dateKind = RangeDate.Kind;
            if (CoreCli.Log.Logs.IsInfo(m_Log))
            {
                CoreCli.Log.Logs.Info(m_Log, "IsDataValid() - ReportKind: {0}, DateKind: {1}", reportKind, dateKind);
            }
            var isValid = false;
            switch (reportKind)
            {
                case ReportPeriodKinds.RPKTime:
                case ReportPeriodKinds.RPKShift:
                    isValid = dateKind >= RangeDateKinds.Time;
                    break;
                case ReportPeriodKinds.RPKDay:
                    isValid = dateKind >= RangeDateKinds.Day;
                    break;
                case ReportPeriodKinds.RPKMonth:
                    isValid = dateKind >= RangeDateKinds.Month;
                    break;
                case ReportPeriodKinds.RPKYear:
                    isValid = dateKind >= RangeDateKinds.Year;
                    break;
                default:
                    CoreCli.Log.Logs.Warning(m_Log, "Unknown RangeDate.Kind");
                    break;
            }

            if (!isValid && CoreCli.Log.Logs.IsWarning(m_Log))
            {
                CoreCli.Log.Logs.Warning(m_Log, "IsDataValid() - Date is not enough for report");
            }
            return isValid;
        }

        /// <summary>
        /// Формирует url отчета только из начальной даты.
        /// </summary>
        /// <param name="ReportTemplate">Шаблон отчета.</param>
        /// <returns>URL доступа к результату выполнения отчета.</returns>
        private string FormatSingleDateUrl(IReportTemplate ReportTemplate)
        {
            if (ReportTemplate == null)
            {
                return "";
            }

            var beginDate = Helper.FormatWithPeriodKind(BeginDate, ReportTemplate.ReportPeriodKind, CurrentShift());
            var endDate = Helper.FormatWithPeriodKind(EndDate, ReportTemplate.ReportPeriodKind, CurrentShift());

            var period = string.IsNullOrEmpty(endDate) ? beginDate : beginDate + "_" + endDate;
            return GetFormattedUrl(ReportTemplate.Name, period);
        }

        /// <summary>
        /// Формирует url отчета по двум диапазонам дат.
        /// </summary>
        /// <param name="ReportTemplate">Шаблон отчета.</param>
        /// <returns>URL доступа к результату выполнения отчета.</returns>
        private string FormatRangeDateUrl(IReportTemplate ReportTemplate)
        {
            if (ReportTemplate == null)
            {
                return "";
            }

            // К дате окончания добавляем день, чтобы последний день попал в отчет
            var beginDateTime = BeginDate != null ? BeginDate.DateTime : DateTime.MinValue;
            var endDateTime = EndDate != null ? EndDate.DateTime.AddDays(1) : DateTime.MinValue;

            var beginDate = Helper.FormatWithRangeKind(beginDateTime, ReportTemplate.ReportRangeKind);
            var endDate = Helper.FormatWithRangeKind(endDateTime, ReportTemplate.ReportRangeKind);

            var period = beginDate + "_" + endDate;
            return GetFormattedUrl(ReportTemplate.Name, period);
        }

        /// <summary>
        /// Возвращает URL с учетом языка для отчетов. Такого языка, как в программе, в PHPReports нет.
        /// </summary>
        /// <param name="Request">Тип запрашуемого отчета.</param>
        /// <param name="Period">Период запрашиваемого отчета.</param>
        /// <returns>Сформированный URL.</returns>
        private string GetFormattedUrl(string Request, string Period)
        {
            // Вот этот хак нужен, так как у нас язык для отчета не равен языку виджетов (теоретически может
            // и равняться в конфиге основ).
            var tempLangCode = m_PhpReporterService.ReportLangCode;
            m_PhpReporterService.ReportLangCode = m_PhpReporterService.SystemLangCode;
            var url = m_PhpReporterService.FormatUrl(Request, new Arg("period", Period));
            m_PhpReporterService.ReportLangCode = tempLangCode;
            return url;
        }

        /// <summary>
        /// Порлучает период текущей смены
        /// </summary>
        /// <returns>Период смены, <c>null</c> если нет открытой смены</returns>
        private DateTime? CurrentShift()
        {
            if (!m_ShiftManager.IsShiftOpened.Value)
            {
                return null;
            }
            return m_ShiftManager.ShiftOpenTime.Value;
        }
        #endregion

        #region Обработчики событий
        /// <summary>
        /// Отчеты изменились.
        /// </summary>
        private void GkSalesReportManagerOnAvailableReportsLisChanged(object Sender, EventArgs Args)
        {
            m_DispatcherService.Invoke(UpdateAvailableReportsList);
        }
        #endregion
        #region Обновление

        /// <summary>
        /// Обновление списка отчетов.
        /// </summary>
        private void UpdateAvailableReportsList()
        {
            if (CoreCli.Log.Logs.IsTrace(m_Log))
            {
                CoreCli.Log.Logs.Trace(m_Log, "UpdateAvailableReportsList");
            }
            ReportTemplates.Clear();
            var reportsTemplatesCount = m_GkSalesReportManager.GetReportsTemplatesCount();
            for (uint i = 0; i < reportsTemplatesCount; i++)
            {
                ReportTemplates.Add(m_ReportFactory.CreateReportTemplate(m_GkSalesReportManager.GetReportTemplateByIndex(i)));
                if (CoreCli.Log.Logs.IsTrace(m_Log))
                {
                    var item = ReportTemplates.Last();
                    CoreCli.Log.Logs.Trace(m_Log, "Template added - Name: {0}, Caption: {1}, Period: {2}, Range: {3}",
                        item.Name, item.Caption, item.ReportPeriodKind, item.ReportRangeKind);
                }
            }
            XmlExportService = new XmlReportTemplate();
        }

        #endregion
    }
}

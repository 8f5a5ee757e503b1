using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ReportManager;
using ObraLix.Models.Pos.Report;

namespace ObraLixImpl.Models.Pos.Report.impl
{
    /// <summary>
    /// Шаблон отчета.
    /// </summary>
    internal class XmlReportTemplate : IReportTemplate
    {
        #region members
        /// <summary>
        /// Идентификатор объекта API.
        /// </summary>
        private readonly DispatcherEditableValue<Id<CReportForm>> m_Id = new DispatcherEditableValue<Id<CReportForm>>(new Id<CReportForm>(777));
        #endregion

        #region IReportTemplate implementation
        /// <summary>
        /// Идентификатор объекта API.
        /// </summary>
        public IValue<Id<CReportForm>> Id
        {
            get { return m_Id; }
        }

        /// <summary>
        /// Наименование шаблона
        /// </summary>
        public string Caption
        {
            get { return "Shift data xml export."; }
        }

        /// <summary>
        /// Команда для получения результатов срабатывания шаблона отчета.
        /// </summary>
        public string Name
        {
            get { return GetXmlUrl(); }
        }

        /// <summary>
        /// Класс, к которому относиться отчет
        /// </summary>
        public string Class
        {
            get { return "XmlExport"; }
        }

        /// <summary>
        /// Признак выводить на главном экране или нет
        /// </summary>
        public bool IsShowOnMainScreen
        {
            get { return false; }
        }

        /// <summary>
        /// Период отчета
        /// </summary>
        public ReportPeriodKinds ReportPeriodKind
        {
            get { return ReportPeriodKinds.RPKTime; }
        }

        /// <summary>
        /// Диапазон поиска
        /// </summary>
        public ReportRangeKinds ReportRangeKind
        {
            get { return ReportRangeKinds.RRKTime; }
        }

        /// <summary>
        /// Приоритет сортировки.
        /// </summary>
        public int SortingPriority
        {
            get { return 0; }
        }

        /// <summary>
        /// Признак, указывающий, что необходимо выводить все данные смены, включая кассовую выручку
        /// </summary>
        public bool IsAdvancedForm { get; set; }

        #endregion

        private string GetXmlUrl()
        {
            return IsAdvancedForm
                ? "service/export/shift-xml-sales"
                : "service/export/shift-xml";
        }
    }
}

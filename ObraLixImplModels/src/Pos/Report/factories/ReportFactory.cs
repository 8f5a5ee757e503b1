/*
 * Wraps each gateway report template in a new ReportTemplate. Nothing is cached, so each call
 * returns a new object.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.Report.factories;
using VelveTo.SalesManager.ReportManager;
using ObraLixImpl.Models.Pos.Report.impl;

namespace ObraLixImpl.Models.Pos.Report.factories
{
    /// <summary>
    /// Фабрика документов.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReportFactory : IReportFactory
    {
        /// <summary>
        /// Создает шаблон отчета.
        /// </summary>
        /// <param name="ReportTemplate">Шлюз.</param>
        /// <returns>Шаблон отчета.</returns>
        public IReportTemplate CreateReportTemplate(IGkReportTemplate ReportTemplate)
        {
            return new ReportTemplate(ReportTemplate);
        }
    }
}

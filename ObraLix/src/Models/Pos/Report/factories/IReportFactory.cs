/*
 * Contract for building an IReportTemplate from an IGkReportTemplate.
 */
using VelveTo.SalesManager.ReportManager;

namespace ObraLix.Models.Pos.Report.factories {
	public interface IReportFactory {
		IReportTemplate CreateReportTemplate(IGkReportTemplate ReportTemplate);
		}
	}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.ReportForm
{
    public interface IReportConfigurator : IConfigurator<IReport, CReport>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.ReportForm
{
    public interface IReportFormConfigurator : IConfigurator<IReportForm, CReportForm>
    {
    }
}

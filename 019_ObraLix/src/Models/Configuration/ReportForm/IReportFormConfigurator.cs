using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.Common;
using VelveTo.ConfiguratorV2;

namespace ObraLix.Models.Configuration.ReportForm
{
    public interface IReportFormConfigurator : IConfigurator<IReportForm, CReportForm>
    {
    }
}

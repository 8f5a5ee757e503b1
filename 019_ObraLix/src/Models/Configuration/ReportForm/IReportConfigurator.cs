using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.Report;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.ReportForm
{
    public interface IReportConfigurator : IConfigurator<IReport, CReport>
    {
    }
}

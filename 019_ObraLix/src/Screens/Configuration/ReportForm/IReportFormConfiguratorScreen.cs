using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.ReportForm
{
    public interface IReportFormConfiguratorScreen : IConfiguratorScreen<IReportForm, CReportForm>
    {
    }
}

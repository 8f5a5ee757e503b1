using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.ReportForm
{
    public interface IReportFormSortingScreen : IConfiguratorAccessController
    {
    }
}

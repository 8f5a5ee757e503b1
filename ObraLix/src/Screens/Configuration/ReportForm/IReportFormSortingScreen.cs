using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.ReportForm
{
    public interface IReportFormSortingScreen : IConfiguratorAccessController
    {
    }
}

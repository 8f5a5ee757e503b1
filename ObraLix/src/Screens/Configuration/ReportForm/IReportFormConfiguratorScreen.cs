using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.ReportForm
{
    public interface IReportFormConfiguratorScreen : IConfiguratorScreen<IReportForm, CReportForm>
    {
    }
}

using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.ReportForm
{
    public interface IReportFormEditorScreen : IConfiguratorItemScreen<IReportForm, CoreCs.BaseTypes.CReportForm>
    {
    }
}

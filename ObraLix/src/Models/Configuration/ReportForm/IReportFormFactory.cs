using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.ReportForm
{
    public interface IReportFormFactory : IItemFactory<IReportForm, CReportForm, IGkConfigurator<CReportForm>>
    {
    }
}

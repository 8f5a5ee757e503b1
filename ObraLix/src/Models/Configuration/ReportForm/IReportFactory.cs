using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.ReportForm
{
    public interface IReportFactory : IItemFactory<IReport, CReport, IGkConfigurator<CReport>>
    {
    }
}

using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

namespace VelveTo.Configurator.Report
{
    /// <summary>
    /// Конфигуратор блоков отчетов (секция evReport).
    /// </summary>
    public interface IGkReportConfigurator : IGkConfigurator<CReport>
    {
    }
}

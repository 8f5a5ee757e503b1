using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.BarcodeCollector
{
    public interface IBarcodeCollectorConfigurator : IConfigurator<IBarcodeCollector, CBarcodeCollector>
    {
    }
}

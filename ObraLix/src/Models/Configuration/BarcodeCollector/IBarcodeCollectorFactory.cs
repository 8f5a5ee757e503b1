using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.BarcodeCollector
{
    public interface IBarcodeCollectorFactory : IItemFactory<IBarcodeCollector, CBarcodeCollector, IGkConfigurator<CBarcodeCollector>>
    {
    }
}

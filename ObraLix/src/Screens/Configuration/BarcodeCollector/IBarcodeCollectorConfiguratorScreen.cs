using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.BarcodeCollector
{
    public interface IBarcodeCollectorConfiguratorScreen : IConfiguratorScreen<IBarcodeCollector, CBarcodeCollector>
    {
    }
}

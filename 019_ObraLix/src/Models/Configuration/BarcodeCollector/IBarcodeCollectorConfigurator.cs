using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using VelveTo.Configurator.BarcodeCollector;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.BarcodeCollector
{
    public interface IBarcodeCollectorConfigurator : IConfigurator<IBarcodeCollector, CBarcodeCollector>
    {
    }
}

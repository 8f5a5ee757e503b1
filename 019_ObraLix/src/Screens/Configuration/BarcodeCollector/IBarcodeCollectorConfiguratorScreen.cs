using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.BarcodeCollector
{
    public interface IBarcodeCollectorConfiguratorScreen : IConfiguratorScreen<IBarcodeCollector, CBarcodeCollector>
    {
    }
}

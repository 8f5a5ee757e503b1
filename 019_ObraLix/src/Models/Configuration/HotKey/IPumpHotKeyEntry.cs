using System.Windows.Input;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator.HotKey;
using VelveTo.ConfiguratorV2;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IPumpHotKeyEntry : IHotKeyEntry<Id<CPump>>
    {
    }
}

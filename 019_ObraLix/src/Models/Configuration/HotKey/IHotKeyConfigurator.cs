using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.HotKey;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IHotKeyConfigurator : IConfigurator<IHotKeyEntriesList, CMisc>
    {
    }
}

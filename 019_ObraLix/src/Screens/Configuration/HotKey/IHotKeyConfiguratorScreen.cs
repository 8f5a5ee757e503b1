using VelveTo.Authorization;
using CoreCli.Log;
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.HotKey
{
    public interface IHotKeyConfiguratorScreen : IConfiguratorAccessController
    {
    }
}

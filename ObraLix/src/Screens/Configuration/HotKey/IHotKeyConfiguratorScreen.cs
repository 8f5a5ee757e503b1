using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.HotKey
{
    public interface IHotKeyConfiguratorScreen : IConfiguratorAccessController
    {
    }
}

using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration
{
    public interface IConfiguratorFirstLaunchScreen : IBlockedModalScreen
    {
    }
}

using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration
{
    public interface IConfiguratorFirstLaunchScreen : IBlockedModalScreen
    {
    }
}

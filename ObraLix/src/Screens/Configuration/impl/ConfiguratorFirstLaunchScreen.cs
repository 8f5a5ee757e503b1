using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IConfiguratorFirstLaunchScreen"/>.
    /// </summary>
    public class ConfiguratorFirstLaunchScreen : BlockedModalScreen, IConfiguratorFirstLaunchScreen
    {
        /// <summary>
        /// Создает экран с установкой настроек программы.
        /// </summary>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public ConfiguratorFirstLaunchScreen(IGasKitNavigation GasKitNavigation, ILog Log) 
            : base(GasKitNavigation, UiScreens.screen_CONFIGURATOR_FIRSTLAUNCH, Log)
        {
        }
    }
}

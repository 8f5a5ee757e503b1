using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Configuration.Scanner.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.User.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IReadLoginCardNumberProgressScreen"/>.
    /// </summary>
    public class ReadLoginCardNumberProgressScreen : ScannerCheckStateScreen, IReadLoginCardNumberProgressScreen
    {
        /// <summary>
        /// Создает экран проверки состояния сканирующего устройства.
        /// </summary>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public ReadLoginCardNumberProgressScreen(IGasKitNavigation GasKitNavigation, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_CONFIGURATOR_READLOGINCARDNUMBERPROGRESS, Log)
        {
        }
    }
}

using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Configuration.SessionDialog;
using LibCsServices.ScreenNavigation;
using IScreen = LibCsServices.ScreenNavigation.IScreen;

namespace ObraLix.Screens.Configuration.SessionDialog.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="ISessionDialogScreen"/>.
    /// </summary>
    public class SessionDialogScreen : BlockedModalScreen, ISessionDialogScreen
    {
        /// <summary>
        /// Создает экран диалога сессии.
        /// </summary>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public SessionDialogScreen(IGasKitNavigation GasKitNavigation, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_CONFIGURATOR_SESSIONDIALOG, Log)
        {
        }

        /// <summary>
        /// Тип диалога сессии.
        /// </summary>
        [ScreenParam("ConfiguratorItem", true)]
        public SessionDialogType SessionDialogType { get; private set; }
    }
}

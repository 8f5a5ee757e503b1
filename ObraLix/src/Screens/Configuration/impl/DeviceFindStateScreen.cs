using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using CoreCli;

namespace ObraLix.Screens.Configuration.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IDeviceFindStateScreen"/>. 
    /// </summary>
    public class DeviceFindStateScreen : BlockedModalScreen, IDeviceFindStateScreen
    {
        /// <summary>
        /// Создает экран поиска устройства.
        /// </summary>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public DeviceFindStateScreen(IGasKitNavigation GasKitNavigation, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_CONFIGURATOR_DEVICEFINDSTATE, Log)
        {
            SetCanOpen((Result)ResCode.Success);
        }

        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        [ScreenParam("FindableDevice", true)]
        public IFindable Findable { get; private set; }

        /// <summary>
        /// Информация о редактируемом элементе конфигурации.
        /// </summary>
        [ScreenParam("ConfigurationItemInfo", true)]
        private IConfigurationItemInfo ConfigurationItemInfo { get; set; }

        protected override void OnOpen()
        {
            ConfigurationItemInfo.Deleted += ConfigurationItemInfo_Deleted;
            base.OnOpen();
        }

        protected override void OnClose()
        {
            ConfigurationItemInfo.Deleted -= ConfigurationItemInfo_Deleted;
            base.OnClose();
        }

        /// <summary>
        /// Обработчик удаления редактируемого элемента конфигурации.
        /// </summary>
        private void ConfigurationItemInfo_Deleted(object sender, System.EventArgs e)
        {
            CanClose = (Result)ResCode.Success;
        }
    }
}

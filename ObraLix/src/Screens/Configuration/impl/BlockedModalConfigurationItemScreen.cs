using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using CoreCli;

namespace ObraLix.Screens.Configuration.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IScreen"/> для модального экрана редактирования элемента конфигурации.
    /// </summary>
    public class BlockedModalConfigurationItemScreen : ObraLix.Screens.Common.BlockedModalScreen
    {
        /// <summary>
        /// Создает экран редактирования элемента конфигурации.
        /// </summary>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="ScreenType">Тип экрана.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public BlockedModalConfigurationItemScreen(IGasKitNavigation GasKitNavigation,
                                                   UiScreens ScreenType, ILog Log) 
            : base(GasKitNavigation, ScreenType, Log)
        {
        }

        /// <summary>
        /// Информация о редактируемом элементе конфигурации.
        /// </summary>
        [ScreenParam("ConfigurationItemInfo", true)]
        protected IConfigurationItemInfo ConfigurationItemInfo { get; set; }

        protected override void OnOpen()
        {
            ConfigurationItemInfo.Deleted += ConfigurationItemDeleted;
            base.OnOpen();
        }

        protected override void OnClose()
        {
            ConfigurationItemInfo.Deleted -= ConfigurationItemDeleted;
            base.OnClose();
        }

        /// <summary>
        /// Обработчик удаления редактируемого элемента конфигурации.
        /// </summary>
        private void ConfigurationItemDeleted(object sender, System.EventArgs e)
        {
            SetCanOpen((Result)ResCode.Success);
            CanClose = (Result)ResCode.Success;
        }
    }
}

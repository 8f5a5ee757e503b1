using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.impl
{
    /// <summary>
    /// Экран проверки состояния устройства в базовой реализации.
    /// </summary>
    public class DeviceCheckStateScreenBase : BlockedModalConfigurationItemScreen, IDeviceCheckStateScreen
    {
        /// <summary>
        /// Создает экран проверки состояния устройства.
        /// </summary>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        /// <param name="ScreenType">Тип экрана.</param>
        public DeviceCheckStateScreenBase(IGasKitNavigation GasKitNavigation, UiScreens ScreenType, ILog Log)
            : base(GasKitNavigation, ScreenType, Log)
        {
        }

        /// <summary>
        /// Закрывать экран при успешной проверке.
        /// </summary>
        [ScreenParam("CloseOnSuccessCheck", false)]
        public bool CloseOnSuccessCheck { get; protected set; }

        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        public virtual ICheckable Checkable { get; protected set; }
    }
}

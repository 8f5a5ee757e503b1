using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Screens.Configuration.impl;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.Scanner.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IScannerCheckStateScreen"/>.
    /// </summary>
    public class ScannerCheckStateScreen : DeviceCheckStateScreenBase, IScannerCheckStateScreen
    {
        /// <summary>
        /// Создает экран проверки состояния сканирующего устройства.
        /// </summary>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public ScannerCheckStateScreen(IGasKitNavigation GasKitNavigation, ILog Log) 
            : base(GasKitNavigation, UiScreens.screen_CONFIGURATOR_SCANNERCHECKSTATE, Log)
        {
        }

        /// <summary>
        /// Создает экран проверки состояния сканирующего устройства.
        /// </summary>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Screen">Тип экрана.</param>
        /// <param name="Log">Журнал сообщений.</param>
        protected ScannerCheckStateScreen(IGasKitNavigation GasKitNavigation, UiScreens Screen, ILog Log)
            : base(GasKitNavigation, Screen, Log)
        {
        }

        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        [ScreenParam("ConfiguratorItem", true)]
        public IScannable Scannable { get; protected set; }

        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        public override ICheckable Checkable
        {
            get { return Scannable; }
        }
    }
}

/*
 * Lists barcode collectors for configuration. It binds the generic ConfiguratorScreen base to
 * IBarcodeCollector and CBarcodeCollector with the barcode collector configurator screen type. The
 * constructor only forwards its arguments, and the only device-specific step is opening an editor
 * for a chosen item.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.BarcodeCollector.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IBarcodeCollectorConfiguratorScreen"/>.
    /// </summary>
    public class BarcodeCollectorConfiguratorScreen 
        : ConfiguratorScreen<IBarcodeCollector, CBarcodeCollector>, IBarcodeCollectorConfiguratorScreen
    {
        /// <summary>
        /// Создает экран конфигуратора.
        /// </summary>
        /// <param name="ConfiguratorAccess">Сконфигурированный конфигуратор устройства.</param>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public BarcodeCollectorConfiguratorScreen(IBarcodeCollectorConfigurator ConfiguratorAccess, 
                                                  IGasKitNavigation GasKitNavigation, ILog Log)
            : base(ConfiguratorAccess, GasKitNavigation, UiScreens.screen_CONFIGURATOR_BARCODECOLLECTORCONFIGURATOR, Log)
        {
        }

        /// <summary>
        /// Hook of the base screen that decides which editor window an item is opened in.
        /// </summary>
        protected override CoreCli.Result OpenItemEditor(IBarcodeCollector Item)
        {
            // The navigation Result is returned unchanged, so a failure to open the window reaches
            // the base screen.
            return GasKitNavigation.Window.Cfg.BarcodeCollector(Item);
        }
    }
}

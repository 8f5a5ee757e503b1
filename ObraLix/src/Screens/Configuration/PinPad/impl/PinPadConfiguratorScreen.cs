/*
 * Lists PIN pads for configuration. It specialises ConfiguratorScreen for IPinPad and CPinPad with
 * the PIN pad configurator screen type. It supplies only the routing from a selected item to its
 * editor window.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.PinPad.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IPinPadConfiguratorScreen"/>.
    /// </summary>
    public class PinPadConfiguratorScreen 
        : ConfiguratorScreen<IPinPad, CPinPad>, IPinPadConfiguratorScreen
    {
        /// <summary>
        /// Создает экран конфигуратора.
        /// </summary>
        /// <param name="PinPadConfigurator">Сконфигурированный конфигуратор устройства.</param>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public PinPadConfiguratorScreen(IPinPadConfigurator PinPadConfigurator,
                                        IGasKitNavigation GasKitNavigation, ILog Log)
            : base(PinPadConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_PINPADCONFIGURATOR, Log)
        {
        }

        /// <summary>
        /// Hook of the base screen that chooses the editor window for a PIN pad item.
        /// </summary>
        protected override CoreCli.Result OpenItemEditor(IPinPad Item)
        {
            // The navigation Result is returned as is, so the base screen sees whether the editor
            // actually opened.
            return GasKitNavigation.Window.Cfg.PinPad(Item);
        }
    }
}

/*
 * Lists bill acceptors for configuration. It specialises the generic ConfiguratorScreen base for
 * IBillAcceptor and CBillAcceptor with the bill acceptor configurator screen type. It adds one
 * device-specific step: routing a selected item to its editor window.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.BillAcceptor.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IBillAcceptorConfiguratorScreen"/>.
    /// </summary>
    public class BillAcceptorConfiguratorScreen 
        : ConfiguratorScreen<IBillAcceptor, CBillAcceptor>, IBillAcceptorConfiguratorScreen
    {
        /// <summary>
        /// Создает экран конфигуратора.
        /// </summary>
        /// <param name="BillAcceptorConfigurator">Сконфигурированный конфигуратор устройства.</param>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public BillAcceptorConfiguratorScreen(IBillAcceptorConfigurator BillAcceptorConfigurator,
                                              IGasKitNavigation GasKitNavigation, ILog Log)
            : base(BillAcceptorConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_BILLACCEPTORCONFIGURATOR, Log)
        {
        }

        /// <summary>
        /// Hook of the base screen that maps a bill acceptor item to the window that edits it.
        /// </summary>
        protected override CoreCli.Result OpenItemEditor(IBillAcceptor Item)
        {
            // Whatever Result the navigation call gives, success or error, is passed back as the
            // outcome of opening the editor.
            return GasKitNavigation.Window.Cfg.BillAcceptor(Item);
        }
    }
}

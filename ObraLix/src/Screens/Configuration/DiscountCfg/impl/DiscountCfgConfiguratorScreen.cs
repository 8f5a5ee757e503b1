/*
 * Screen for the discount scheme configurator. It passes the configurator, the screen navigation
 * and its fixed screen type to ConfiguratorScreen, and overrides only how a selected scheme is
 * opened for editing, which it hands to the navigation window.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.DiscountCfg.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IDiscountCfgConfiguratorScreen"/>.
    /// </summary>
    public class DiscountCfgConfiguratorScreen
        : ConfiguratorScreen<IDiscountCfg, CDiscount>, IDiscountCfgConfiguratorScreen
    {
        /// <summary>
        /// Создает экран конфигуратора.
        /// </summary>
        /// <param name="DiscountConfigurator">Сконфигурированный конфигуратор дисконтных схем.</param>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public DiscountCfgConfiguratorScreen(IDiscountCfgConfigurator DiscountConfigurator, IGasKitNavigation GasKitNavigation,
                                             ILog Log)
            : base(DiscountConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_DISCOUNTCONFIGURATOR, Log)
        {
        }

        /// <summary>
        /// Opens the edit window for the given discount scheme through the navigation window.
        /// </summary>
        protected override CoreCli.Result OpenItemEditor(IDiscountCfg Item)
        {
            // The navigation call's result is returned as is, so success or failure comes from the
            // navigation side.
            return GasKitNavigation.Window.Cfg.DiscountCfg(Item);
        }
    }
}

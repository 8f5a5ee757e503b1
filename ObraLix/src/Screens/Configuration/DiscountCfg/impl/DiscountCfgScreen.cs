using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.DiscountCfg.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IDiscountCfgScreen"/>.
    /// </summary>
    public class DiscountCfgScreen 
        : ConfiguratorItemScreen<IDiscountCfg, CoreCs.BaseTypes.CDiscount>,
          IDiscountCfgScreen
    {
        /// <summary>
        /// Создает экран редактирования конфигурации.
        /// </summary>
        /// <param name="DiscountConfigurator">Редактируемый конфигуратор дисконтных схем.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public DiscountCfgScreen(IDiscountCfgConfigurator DiscountConfigurator, ILog Log) 
            : base(DiscountConfigurator, UiScreens.screen_CONFIGURATOR_DISCOUNT, Log)
        {
        }
    }
}

using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Helpers.TabIndexHelper;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.PinPad.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IPinPadScreen"/>.
    /// </summary>
    public class PinPadScreen 
        : ConfiguratorItemScreen<IPinPad, CoreCs.BaseTypes.CPinPad>,
          IPinPadScreen
    {
        /// <summary>
        /// Создает экран редактирования конфигурации.
        /// </summary>
        /// <param name="Configurator">Редактируемый конфигуратор устройства.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public PinPadScreen(IPinPadConfigurator Configurator, ILog Log) 
            : base(Configurator, UiScreens.screen_CONFIGURATOR_PINPAD, Log)
        {
        }
    }
}

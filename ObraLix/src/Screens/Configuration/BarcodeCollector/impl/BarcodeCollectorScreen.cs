using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Helpers.TabIndexHelper;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.BarcodeCollector.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IBarcodeCollectorScreen"/>.
    /// </summary>
    public class BarcodeCollectorScreen 
        : CheckableItemScreen<IBarcodeCollector, CoreCs.BaseTypes.CBarcodeCollector>,
          IBarcodeCollectorScreen
    {
        /// <summary>
        /// Создает экран редактирования конфигурации.
        /// </summary>
        /// <param name="Configurator">Редактируемый конфигуратор устройства.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public BarcodeCollectorScreen(IBarcodeCollectorConfigurator Configurator, ILog Log) 
            : base(Configurator, UiScreens.screen_CONFIGURATOR_BARCODECOLLECTOR, Log)
        {
        }
    }
}

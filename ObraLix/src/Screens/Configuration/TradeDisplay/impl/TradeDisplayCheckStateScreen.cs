using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Screens.Configuration.impl;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.TradeDisplay.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="ITradeDisplayCheckStateScreen"/>.
    /// </summary>
    public class TradeDisplayCheckStateScreen : DeviceCheckStateScreenBase, ITradeDisplayCheckStateScreen
    {
        /// <summary>
        /// Создает экран проверки состояния.
        /// </summary>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public TradeDisplayCheckStateScreen(IGasKitNavigation GasKitNavigation, ILog Log) 
            : base(GasKitNavigation, UiScreens.screen_CONFIGURATOR_TRADEDISPLAYCHECKSTATE, Log)
        {
        }

        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        [ScreenParam("ConfiguratorItem", true)]
        public ITradeDisplay TradeDisplay { get; private set; }

        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        public override ICheckable Checkable
        {
            get { return TradeDisplay; }
        }
    }
}

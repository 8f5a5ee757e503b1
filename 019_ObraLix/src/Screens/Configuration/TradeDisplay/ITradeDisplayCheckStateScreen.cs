using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Screens.Configuration.impl;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.TradeDisplay
{
    public interface ITradeDisplayCheckStateScreen : IDeviceCheckStateScreen
    {
        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        ITradeDisplay TradeDisplay { get; }
    }
}

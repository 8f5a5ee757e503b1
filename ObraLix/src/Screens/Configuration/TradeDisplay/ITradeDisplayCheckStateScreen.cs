using ObraLix.Models.Configuration.TradeDisplay;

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

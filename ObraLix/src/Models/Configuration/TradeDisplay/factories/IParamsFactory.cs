using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.TradeDisplay;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.TradeDisplay;
using ObraLix.Models.Configuration.TradeDisplay.Params;
namespace ObraLix.Models.Configuration.TradeDisplay.factories
{
    /// <summary>
    /// Фабрика параметров дисплеев
    /// </summary>
    public interface IParamsFactory
    {
        /// <summary>
        /// Создает параметры для дисплея
        /// </summary>
        /// <param name="Protocol">Протокол дисплея, для которого создаются параметры</param>
        /// <param name="TradeDisplayId">Идентификатор дисплея в таблице пользователя</param>
        /// <param name="GkTradeDisplayConfigurator">Конфигуратор торгового дисплея, из которого получаем настройки параметров</param>
        /// <returns>Добавленный параметр</returns>
        IParams Create(
            TTradeDisplayProtocols Protocol,
            CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay> TradeDisplayId,
            IGkTradeDisplayConfigurator GkTradeDisplayConfigurator);
    }
}

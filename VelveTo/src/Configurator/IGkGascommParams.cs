using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkGascommParams
    {
        /// <summary>
        /// Получить количество знаков после запятой в сумме
        /// </summary>
        void GetMoneyDecimalPos(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить количество знаков после запятой в цене
        /// </summary>
        void GetPriceDecimalPos(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить задержку перед опусканием пистолета в секундах
        /// </summary>
        void GetDelayBeforeNozzleDown(IUpdatableValue<uint?> Value);
    }
}

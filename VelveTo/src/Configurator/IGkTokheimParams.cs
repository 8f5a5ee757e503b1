using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkTokheimParams
    {
        /// <summary>
        /// Получить Количество знаков после запятой в показаниях счётчика
        /// </summary>
        void GetCountersDecimalPos(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить Количество знаков после запятой в объёме
        /// </summary>
        void GetVolumeDecimalPos(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить количество знаков после запятой в сумме
        /// </summary>
        void GetMoneyDecimalPos(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить флаг - Возобновление продолжения возможно
        /// </summary>
        void GetIsResumePossible(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить округление денег
        /// </summary>
        void GetRounding(IUpdatableValue<TTokheimRounding?> Value);
    }
}

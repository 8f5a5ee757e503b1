using LibCoreCli;

namespace VelveTo.Configurator
{
    /// <summary>
    /// Настройки дополнительных параметров ТРК Искра А-12
    /// </summary>
    public interface IGkIskraParams
    {
        /// <summary>
        /// Получить версию протокола
        /// </summary>
        void GetProtocol(IUpdatableValue<TIskraProtocols?> Value);

        /// <summary>
        /// Получить округление денег
        /// </summary>
        void GetRounding(IUpdatableValue<TIskraRounding?> Value);

        /// <summary>
        /// Получить признак того, что обратный отсчёт
        /// </summary>
        void GetIsReverseCountdown(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить признак того, что возобновление возможно
        /// </summary>
        void GetIsResumePossible(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить признак того, что опрашивать текущие данные
        /// </summary>
        void GetIsNoCountersQuery(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить признак того, что высвечивать вниз пистолетом
        /// </summary>
        void GetIsInverseNozzle(IUpdatableValue<bool?> Value);
    };
}

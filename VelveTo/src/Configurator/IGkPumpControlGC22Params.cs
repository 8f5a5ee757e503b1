using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkPumpControlGC22Params
    {
        /// <summary>
        /// Получить флаг - Это вторая или последующая сторона ТРК
        /// </summary>
        void GetIsSecondSide(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить плотность топлива
        /// </summary>
        void GetDensity(IUpdatableValue<uint?> Value);
    }
}

using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkZendatorParams
    {
        /// <summary>
        /// Получить делитель денег
        /// </summary>
        void GetCurDataMoneyDivisor(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить делитель литров.
        /// </summary>
        void GetCurDataVolumeDivisor(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить флаг "Пересчёт данных о разовой заправке в денежное выражение"
        /// </summary>
        void GetIsCurDataInMoney(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Игнорировать датчик крюка"
        /// </summary>
        void GetIsIgnoreNozzle(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Игнорировать завершения у которых финальная сумма не равна 0"
        /// </summary>
        void GetIsIgnoreFinalSum(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Не опускать запрос счётчиков в состоянии B"
        /// </summary>
        void GetIsDontGetTotalsInBState(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Не опускать запрос счётчиков в состоянии C"
        /// </summary>
        void GetIsDontGetTotalsInCState(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Версия 886"
        /// </summary>
        void GetIsVersion886(IUpdatableValue<bool?> Value);
    }
}

using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkUNSGParams
    {
        /// <summary>
        /// Получить флаг "Заправка баллонов"
        /// </summary>
        void GetIsGasCylinderFueling(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Не посылать команду запуска"
        /// </summary>
        void GetIsDoNotSendStartCmd(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Синхронизировать с весами"
        /// </summary>
        void GetIsSynchNozzleWithWeightMachine(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить Флаг "Использовать костыль для Панойл"
        /// </summary>
        void GetIsPanoilWorkaround(IUpdatableValue<bool?> Value);
    }
}

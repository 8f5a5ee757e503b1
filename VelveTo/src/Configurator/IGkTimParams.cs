using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkTimParams
    {
        /// <summary>
        /// Получить флаг "Выставлять команду с ТРК"
        /// </summary>
        void GetIsSetDoseFromTrk(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Разрешить начало заправки с ТРК"
        /// </summary>
        void GetIsStartFromTrk(IUpdatableValue<bool?> Value);
    }
}

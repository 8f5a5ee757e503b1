using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkS4DartParams
    {
        /// <summary>
        /// Получить Флаг "Игнорировать микро отключения"
        /// </summary>
        void GetIsIgnorMicroDisconnect(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить время таймаута неизменения данных TransData
        /// </summary>
        void GetTransDataUnchangeTimeout(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить Флаг "Опрашивать текущие данные" 
        /// </summary>
        void GetIsNoCountersQuery(IUpdatableValue<bool?> Value);

    }
}

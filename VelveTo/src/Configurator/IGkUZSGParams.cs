using System.Collections.Generic;
using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkUZSGParams
    {
        /// <summary>
        /// Получить тип контроллера колонки
        /// </summary>
        void GetControllerKind(IUpdatableValue<TPumpUZSGControllerKinds?> Value);

        /// <summary>
        /// Получить флаг "Запрашивать счётчик 2"
        /// </summary>
        void GetIsQueryCounter2(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Не посылать команду запуска"
        /// </summary>
        void GetIsDoNotSendStartCmd(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить флаг "Закрывать транзакцию автоматически"
        /// </summary>
        void GetIsAutoCloseTrans(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить список контроллеров для драйвера данного типа
        /// </summary>
        IList<TPumpUZSGControllerKinds> GetAppropriateUzsgControllerKinds();
    }
}

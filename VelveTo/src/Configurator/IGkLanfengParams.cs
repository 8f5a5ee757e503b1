using System.Collections.Generic;
using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkLanfengParams
    {
        /// <summary>
        /// Получить запрашиваемое значение (предоплата)
        /// </summary>
        void GetPreValue(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить версию протокола
        /// </summary>
        void GetProtocolVersion(IUpdatableValue<TPumpLanfengProtocolVersions?> Value);

        /// <summary>
        /// Получить флаг "Игнорировать датчик пистолета"
        /// </summary>
        void GetIsIgnoreNozzleSensor(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить список подходящих протоколов
        /// </summary>
        IList<TPumpLanfengProtocolVersions> GetAppropriateLanfengProtocolVersions();
    }
}

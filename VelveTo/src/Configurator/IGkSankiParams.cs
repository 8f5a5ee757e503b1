using System.Collections.Generic;
using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkSankiParams
    {
        /// <summary>
        /// Получить номер порта хаба
        /// </summary>
        void GetHubPortNum(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить версию протокола Сани
        /// </summary>
        void GetSankiProtocol(IUpdatableValue<TPumpSankiProtocolKinds?> Value);

        /// <summary>
        /// Получить список подходящих протоколов Сани
        /// </summary>
        IList<TPumpSankiProtocolKinds> GetAppropriateSankiProtocols();
    }
}

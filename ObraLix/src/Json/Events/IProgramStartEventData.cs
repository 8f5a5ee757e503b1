using System;

namespace ObraLix.Json.Events
{
    public interface IProgramStartEventData : IJsonEventData
    {
        /// <summary>
        /// Имя
        /// </summary>
        string Name{ get; }

        /// <summary>
        /// Номер версии
        /// </summary>
        string Version{ get; }
    }
}

/*
 * Base of the event payload interfaces here; each reports its EventType.
 */
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IJsonEventData
    {
        /// <summary>
        /// Тип json-объекта
        /// </summary>
        EventType EventType{ get; }
    }
}

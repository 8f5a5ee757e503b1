using System.Runtime.Serialization;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IShutdownEventData : IJsonEventData
    {
    }
}

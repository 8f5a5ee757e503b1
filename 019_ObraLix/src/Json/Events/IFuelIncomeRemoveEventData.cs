using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events
{
    public interface IFuelIncomeRemoveEventData
    {
    }
}


namespace ObraLix.Json.Events
{
    public interface IShiftOutEventData : IJsonEventData
    {
    }
}

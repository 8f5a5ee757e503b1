
namespace ObraLix.Json.Events
{
    public interface IShiftInEventData : IJsonEventData
    {
    }
}

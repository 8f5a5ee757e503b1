
namespace ObraLix.Json.Events
{
    public interface IShutdownEventData : IJsonEventData
    {
    }
}

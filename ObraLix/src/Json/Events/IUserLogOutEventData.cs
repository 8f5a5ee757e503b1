
namespace ObraLix.Json.Events
{
    public interface IUserLogOutEventData : IJsonEventData
    {
    }
}


namespace ObraLix.Json.Events
{
    public interface IUserLogInEventData : IJsonEventData
    {
    }
}
